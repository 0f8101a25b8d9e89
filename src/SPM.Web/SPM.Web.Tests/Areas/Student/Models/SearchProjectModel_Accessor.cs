/*
 * Gives tests read and write access to the student SearchProjectModel's properties through
 * reflection. A static PrivateType resolves the model type once, and AttachShadow wraps an
 * existing instance. Each property forwards to the target's get_ and set_ accessor methods by
 * name, through the m_privateObject field inherited from BaseShadow, and casts the result back to
 * the declared type.
 */
namespace SPM.Web.Areas.Student.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Collections.Generic;

    
    [ShadowingAttribute("SPM.Web.Areas.Student.Models.SearchProjectModel")]
    public class SearchProjectModel_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Static and set once by the static constructor, so every wrapper of this class shares the
        /// same resolved type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static SearchProjectModel_Accessor()
        {
            // The assembly display name and type name must match the built SPM.Web assembly, or
            // the type cannot be resolved.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Models.SearchProjectModel");
        }
        
        public SearchProjectModel_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static SearchProjectModel_Accessor AttachShadow(object a)
        {
            // The passed object should be a SearchProjectModel, since the property calls are
            // looked up on the m_privateType paired with it here.
            return new global::SPM.Web.Areas.Student.Models.SearchProjectModel_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute(@"searchProjectName")]
        public string searchProjectName
        {
            // get_searchProjectName is the runtime name of the property's getter, so this lookup
            // needs the target to declare searchProjectName as a property, not a field.
            [ShadowingAttribute(@"get_searchProjectName@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_searchProjectName", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_searchProjectName@1")]
            set
            {
                // Empty arrays would miss the setter. One string type and the value, which may be
                // null, are needed to match set_searchProjectName.
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_searchProjectName", paramTypes, args);
            }
        }
        
        [ShadowingAttribute(@"searchMentor")]
        public string searchMentor
        {
            [ShadowingAttribute(@"get_searchMentor@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_searchMentor", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_searchMentor@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_searchMentor", paramTypes, args);
            }
        }
        
        [ShadowingAttribute(@"searchProjectStatus")]
        public string searchProjectStatus
        {
            [ShadowingAttribute(@"get_searchProjectStatus@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_searchProjectStatus", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_searchProjectStatus@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_searchProjectStatus", paramTypes, args);
            }
        }
        
        /// <summary>
        /// The list is typed with the real SelectProjectModel from this namespace, not its
        /// accessor, so a value set here must be a list of real model objects.
        /// </summary>
        [ShadowingAttribute(@"list")]
        public List<SelectProjectModel> list
        {
            [ShadowingAttribute(@"get_list@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((List<SelectProjectModel>)(m_privateObject.Invoke("get_list", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_list@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                // The full generic type is needed in paramTypes; a non-generic list type or a list
                // of accessors would not match set_list.
                paramTypes[0] = typeof(List<SelectProjectModel>);
                args[0] = value;
                m_privateObject.Invoke("set_list", paramTypes, args);
            }
        }
    }
}
