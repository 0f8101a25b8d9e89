/*
 * Gives tests read and write access to the seven properties of SPM.Web's ListReportDetailModel by
 * calling their accessor methods through reflection. The static constructor finds the model type
 * by assembly and type name once, before any member of this class is used. AttachShadow or the
 * constructor then binds one model instance, which BaseShadow keeps as m_privateObject. Each
 * getter invokes get_ plus the property name with no arguments and casts the boxed result back.
 * Each setter packs the value with its exact declared type before invoking set_ plus the name.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;


    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.ListReportDetailModel")]
    public class ListReportDetailModel_Accessor : BaseShadow
    {

        /// <summary>
        /// Shared by all accessor instances, it identifies the shadowed type; each accessor's own
        /// object lives in the PrivateObject passed to the constructor.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once, before the first use of this class. If the assembly or type name cannot be
        /// resolved, every later use of the accessor fails with a TypeInitializationException.
        /// </summary>
        static ListReportDetailModel_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.ListReportDetailModel");
        }


        /// <summary>
        /// The PrivateObject must wrap a ListReportDetailModel, since each property looks up its
        /// accessor on the wrapped object by name.
        /// </summary>
        public ListReportDetailModel_Accessor(PrivateObject a)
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
        /// Builds the PrivateObject with the stored PrivateType, so lookups use
        /// ListReportDetailModel even when a arrives typed as object.
        /// </summary>
        public static ListReportDetailModel_Accessor AttachShadow(object a)
        {
            return new ListReportDetailModel_Accessor(new PrivateObject(a, m_privateType));
        }


        [ShadowingAttribute("projectID")]
        public int projectID
        {
            [ShadowingAttribute("get_projectID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // The unboxing cast to int needs the invoked getter to return a boxed int; an ID
                // of 0 comes back as 0, not as a missing value.
                return ((int)(m_privateObject.Invoke("get_projectID", type_array, object_array)));
            }
            [ShadowingAttribute("set_projectID@1")]
            set
            {
                // The two arrays are parallel. Index 0 of type_array names the parameter type used
                // to pick the setter, and index 0 of object_array carries the boxed value.
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_projectID", type_array, object_array);
            }
        }

        [ShadowingAttribute("userID")]
        public int userID
        {
            [ShadowingAttribute("get_userID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((int)(m_privateObject.Invoke("get_userID", type_array, object_array)));
            }
            [ShadowingAttribute("set_userID@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_userID", type_array, object_array);
            }
        }

        [ShadowingAttribute("reportID")]
        public int reportID
        {
            [ShadowingAttribute("get_reportID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((int)(m_privateObject.Invoke("get_reportID", type_array, object_array)));
            }
            [ShadowingAttribute("set_reportID@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_reportID", type_array, object_array);
            }
        }

        [ShadowingAttribute("content")]
        public string content
        {
            [ShadowingAttribute("get_content@0")]
            get
            {
                // A string result needs no unboxing, so a null content value passes through the
                // cast unchanged.
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_content", type_array, object_array)));
            }
            [ShadowingAttribute("set_content@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_content", type_array, object_array);
            }
        }

        [ShadowingAttribute("title")]
        public string title
        {
            [ShadowingAttribute("get_title@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_title", type_array, object_array)));
            }
            [ShadowingAttribute("set_title@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_title", type_array, object_array);
            }
        }

        [ShadowingAttribute("time")]
        public System.DateTime time
        {
            [ShadowingAttribute("get_time@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // DateTime is a value type, so the boxed result is unboxed into a copy; changing
                // the returned value does not touch the model until it is written back through the
                // setter.
                return ((System.DateTime)(m_privateObject.Invoke("get_time", type_array, object_array)));
            }
            [ShadowingAttribute("set_time@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                // The parameter type is given explicitly rather than taken from value, so the
                // lookup matches a setter whose parameter is exactly System.DateTime.
                type_array[0] = typeof(System.DateTime);
                object_array[0] = value;
                m_privateObject.Invoke("set_time", type_array, object_array);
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
    }
}
