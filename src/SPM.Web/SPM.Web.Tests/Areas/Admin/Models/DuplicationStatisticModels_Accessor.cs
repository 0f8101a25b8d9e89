/*
 * Lets test code read and write the code1, code2 and list properties of an SPM.Web
 * DuplicationStatisticModels object through reflection instead of direct member access. A test
 * wraps an existing instance with AttachShadow, or builds a PrivateObject itself and passes it to
 * the constructor. Each property then becomes a by-name call to the matching get_ or set_ method
 * on m_privateObject, which BaseShadow holds. Because the class derives from
 * DuplicationResult_Accessor, the same wrapper also exposes the project and percent members
 * declared there.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Faculty.Models;
    using System;
    using System.Collections.Generic;


    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.DuplicationStatisticModels")]
    public class DuplicationStatisticModels_Accessor : DuplicationResult_Accessor
    {

        /// <summary>
        /// Declared again with the same name, so it hides the base class field. Members of this
        /// class resolve against DuplicationStatisticModels, while the inherited accessors keep
        /// their own static PrivateType.
        /// </summary>
        protected static PrivateType m_privateType;

        static DuplicationStatisticModels_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.DuplicationStatisticModels");
        }


        /// <summary>
        /// Passing the PrivateObject to the base constructor means the inherited Project1_ID,
        /// Project2_Name, percent and other members act on the same wrapped instance as code1,
        /// code2 and list.
        /// </summary>
        public DuplicationStatisticModels_Accessor(PrivateObject a)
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
        /// Pairs the given object with this class's PrivateType, so lookups use
        /// DuplicationStatisticModels even when the object is typed only as object.
        /// </summary>
        public static DuplicationStatisticModels_Accessor AttachShadow(object a)
        {
            return new DuplicationStatisticModels_Accessor(new PrivateObject(a, m_privateType));
        }


        [ShadowingAttribute("code1")]
        public string code1
        {
            // Empty type and argument arrays select the parameterless getter. The member is found
            // by name at run time, so renaming it in the model only shows up when the test runs.
            [ShadowingAttribute("get_code1@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_code1", type_array, object_array)));
            }
            [ShadowingAttribute("set_code1@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_code1", type_array, object_array);
            }
        }

        [ShadowingAttribute("code2")]
        public string code2
        {
            [ShadowingAttribute("get_code2@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                return ((string)(m_privateObject.Invoke("get_code2", type_array, object_array)));
            }
            [ShadowingAttribute("set_code2@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(string);
                object_array[0] = value;
                m_privateObject.Invoke("set_code2", type_array, object_array);
            }
        }

        [ShadowingAttribute("list")]
        public List<DuplicationStatisticModels> list
        {
            [ShadowingAttribute("get_list@0")]
            get
            {
                Type[] type_array = new Type[0];
                object[] object_array = new object[0];
                // The result comes back as object and is cast to a list of the real model type, so
                // a test can inspect its items directly; a null list stays null.
                return ((List<DuplicationStatisticModels>)(m_privateObject.Invoke("get_list", type_array, object_array)));
            }
            [ShadowingAttribute("set_list@1")]
            set
            {
                Type[] type_array = new Type[1];
                object[] object_array = new object[1];
                type_array[0] = typeof(List<DuplicationStatisticModels>);
                object_array[0] = value;
                m_privateObject.Invoke("set_list", type_array, object_array);
            }
        }
    }
}
