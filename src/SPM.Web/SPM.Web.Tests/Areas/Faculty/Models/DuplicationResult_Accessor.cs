/*
 * Gives tests access to the five properties of SPM.Web's Faculty DuplicationResult through
 * reflection on one wrapped instance: two projects, each by ID and name, plus a percent value. The
 * static constructor resolves the type, and AttachShadow or the constructor attaches an instance.
 * Each property then forwards to the get_ or set_ method of the same name.
 * DuplicationStatisticModels_Accessor derives from this class, so its wrapper reuses these five
 * properties on its own wrapped object.
 */
namespace SPM.Web.Areas.Faculty.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;


    [ShadowingAttribute("SPM.Web.Areas.Faculty.Models.DuplicationResult")]
    public class DuplicationResult_Accessor : BaseShadow
    {

        /// <summary>
        /// Protected so derived accessors can see it. DuplicationStatisticModels_Accessor declares
        /// its own field of the same name, so the two never share a value.
        /// </summary>
        protected static PrivateType m_privateType;

        static DuplicationResult_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.DuplicationResult");
        }


        /// <summary>
        /// Public so derived accessors can chain to it with their own PrivateObject, which every
        /// property here then uses.
        /// </summary>
        public DuplicationResult_Accessor(PrivateObject a)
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
        /// Wraps a as DuplicationResult. For a DuplicationStatisticModels object, that class's
        /// AttachShadow also reaches code1, code2 and list.
        /// </summary>
        public static DuplicationResult_Accessor AttachShadow(object a)
        {
            return new DuplicationResult_Accessor(new PrivateObject(a, m_privateType));
        }


        [ShadowingAttribute("Project1_ID")]
        public int Project1_ID
        {
            // The four Project1 and Project2 members follow one pattern: empty arrays select the
            // getter, and the result is cast to the member's declared type.
            [ShadowingAttribute("get_Project1_ID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((int)(m_privateObject.Invoke("get_Project1_ID", type_array, object_array)));
            }
            [ShadowingAttribute("set_Project1_ID@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_Project1_ID", type_array, object_array);
            }
        }

        [ShadowingAttribute("Project1_Name")]
        public string Project1_Name
        {
            [ShadowingAttribute("get_Project1_Name@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_Project1_Name", type_array, object_array)));
            }
            [ShadowingAttribute("set_Project1_Name@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_Project1_Name", type_array, object_array);
            }
        }

        [ShadowingAttribute("Project2_ID")]
        public int Project2_ID
        {
            [ShadowingAttribute("get_Project2_ID@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((int)(m_privateObject.Invoke("get_Project2_ID", type_array, object_array)));
            }
            [ShadowingAttribute("set_Project2_ID@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(int);
                object_array[0] = value;
                m_privateObject.Invoke("set_Project2_ID", type_array, object_array);
            }
        }

        [ShadowingAttribute("Project2_Name")]
        public string Project2_Name
        {
            [ShadowingAttribute("get_Project2_Name@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_Project2_Name", type_array, object_array)));
            }
            [ShadowingAttribute("set_Project2_Name@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_Project2_Name", type_array, object_array);
            }
        }

        [ShadowingAttribute("percent")]
        public double percent
        {
            [ShadowingAttribute("get_percent@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // The result is unboxed as double, which needs the exact type; a boxed value of
                // another numeric type would throw InvalidCastException.
                return ((double)(m_privateObject.Invoke("get_percent", type_array, object_array)));
            }
            [ShadowingAttribute("set_percent@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                // typeof(double) picks the setter that takes double. Assigning an int to this
                // property still works, because C# widens it to double before it is boxed.
                type_array[0] = typeof(double);
                object_array[0] = value;
                m_privateObject.Invoke("set_percent", type_array, object_array);
            }
        }
    }
}
