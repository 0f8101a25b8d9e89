/*
 * Exposes ten properties of SPM.Web's ProjectStatisticModels to tests by invoking their get_ and
 * set_ accessor methods through reflection on one wrapped instance. The PrivateType is resolved
 * once in the static constructor. AttachShadow or the constructor pairs it with an instance
 * through a PrivateObject that BaseShadow keeps as m_privateObject. Getters pass empty arrays and
 * cast the boxed result. Setters pass one declared parameter type and the value, so the setter is
 * chosen by that type rather than by the runtime type of the value. Nullable members keep their
 * Nullable types in both directions, so null survives a round trip.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;


    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.ProjectStatisticModels")]
    public class ProjectStatisticModels_Accessor : BaseShadow
    {

        /// <summary>
        /// Static and set before first use, so every accessor of this class shares the same
        /// resolved type.
        /// </summary>
        protected static PrivateType m_privateType;

        static ProjectStatisticModels_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.ProjectStatisticModels");
        }


        /// <summary>
        /// The PrivateObject should wrap a ProjectStatisticModels instance; wrapping another type
        /// makes the property calls fail at run time.
        /// </summary>
        public ProjectStatisticModels_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Returns a new accessor on each call, but all of them wrap the same object a, so a value
        /// set through one is seen through the others.
        /// </summary>
        public static ProjectStatisticModels_Accessor AttachShadow(object a)
        {
            return new ProjectStatisticModels_Accessor(new PrivateObject(a, m_privateType));
        }


        [ShadowingAttribute("projectID")]
        public int projectID
        {
            [ShadowingAttribute("get_projectID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((int)(m_privateObject.Invoke("get_projectID", type_array, object_array)));
            }
            [ShadowingAttribute("set_projectID@1")]
            set
            {
                // Both arrays have length one because the setter takes one argument; their sizes
                // and order must match for the setter to be found.
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_projectID", type_array, object_array);
            }
        }

        [ShadowingAttribute("projectName")]
        public string projectName
        {
            [ShadowingAttribute("get_projectName@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // String results need no unboxing, so a null name is returned as null.
                return ((string)(m_privateObject.Invoke("get_projectName", type_array, object_array)));
            }
            [ShadowingAttribute("set_projectName@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_projectName", type_array, object_array);
            }
        }

        [ShadowingAttribute("statusName")]
        public string statusName
        {
            [ShadowingAttribute("get_statusName@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_statusName", type_array, object_array)));
            }
            [ShadowingAttribute("set_statusName@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_statusName", type_array, object_array);
            }
        }

        [ShadowingAttribute("statusID")]
        public int statusID
        {
            [ShadowingAttribute("get_statusID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((int)(m_privateObject.Invoke("get_statusID", type_array, object_array)));
            }
            [ShadowingAttribute("set_statusID@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_statusID", type_array, object_array);
            }
        }

        /// <summary>
        /// Declared as Nullable&lt;int&gt;, unlike userID on ListReportDetailModel_Accessor, so the
        /// value here can be null.
        /// </summary>
        [ShadowingAttribute("userID")]
        public Nullable<int> userID
        {
            [ShadowingAttribute("get_userID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // Casting object to Nullable<int> turns a null result into a null value and a
                // boxed int into that number, where a plain int cast would throw on null.
                return ((Nullable<int>)(m_privateObject.Invoke("get_userID", type_array, object_array)));
            }
            [ShadowingAttribute("set_userID@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                // The parameter type is given as Nullable<int>, not int, so the lookup matches the
                // setter's declared parameter; a null value is passed through as is.
                type_array[0] = typeof(Nullable<int>);
                object_array[0] = value;
                m_privateObject.Invoke("set_userID", type_array, object_array);
            }
        }

        [ShadowingAttribute("code")]
        public string code
        {
            [ShadowingAttribute("get_code@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_code", type_array, object_array)));
            }
            [ShadowingAttribute("set_code@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_code", type_array, object_array);
            }
        }

        [ShadowingAttribute("progress")]
        public string progress
        {
            [ShadowingAttribute("get_progress@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_progress", type_array, object_array)));
            }
            [ShadowingAttribute("set_progress@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_progress", type_array, object_array);
            }
        }

        [ShadowingAttribute("latesReport")]
        public Nullable<System.DateTime> latesReport
        {
            [ShadowingAttribute("get_latesReport@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // Uses the same nullable cast as userID, so a null result becomes a null DateTime?
                // instead of an exception.
                return ((Nullable<System.DateTime>)(m_privateObject.Invoke("get_latesReport", type_array, object_array)));
            }
            [ShadowingAttribute("set_latesReport@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(Nullable<System.DateTime>);
                object_array[0] = value;
                m_privateObject.Invoke("set_latesReport", type_array, object_array);
            }
        }

        [ShadowingAttribute("role")]
        public int role
        {
            [ShadowingAttribute("get_role@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((int)(m_privateObject.Invoke("get_role", type_array, object_array)));
            }
            [ShadowingAttribute("set_role@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_role", type_array, object_array);
            }
        }

        /// <summary>
        /// Holds further ProjectStatisticModels objects, so the model can nest a list of its own
        /// type. The items are the real model objects, not accessors; a test can wrap any of them
        /// with AttachShadow to read it through this class.
        /// </summary>
        [ShadowingAttribute("listReport")]
        public List<ProjectStatisticModels> listReport
        {
            [ShadowingAttribute("get_listReport@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // The returned list is cast as is, so a null list stays null, and this getter
                // copies no items.
                return ((List<ProjectStatisticModels>)(m_privateObject.Invoke("get_listReport", type_array, object_array)));
            }
            [ShadowingAttribute("set_listReport@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(List<ProjectStatisticModels>);
                object_array[0] = value;
                m_privateObject.Invoke("set_listReport", type_array, object_array);
            }
        }
    }
}
