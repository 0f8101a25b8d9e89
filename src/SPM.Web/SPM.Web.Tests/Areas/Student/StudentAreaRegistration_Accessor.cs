/*
 * Lets tests reach the Student area registration class of SPM.Web by reflection: a static
 * PrivateType resolved once by assembly and type name, and instances that wrap one target object
 * in a PrivateObject. AreaName is forwarded read-only, and RegisterArea passes its context to the
 * target's method of the same name.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Diagnostics.CodeAnalysis;
using SPM.Web.Areas.Student;
using System.Web.Mvc;
using System.Web;

namespace SPM.Web.Areas.Student
{
    [ShadowingAttribute("SPM.Web.Areas.Student.StudentAreaRegistration")]
    public class StudentAreaRegistration_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static StudentAreaRegistration_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.StudentAreaRegistration");
        }
        
        public StudentAreaRegistration_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public new static StudentAreaRegistration_Accessor AttachShadow(object instance)
        {
            return new StudentAreaRegistration_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        [ShadowingAttribute("AreaName")]
        public string AreaName
        {
            [ShadowingAttribute("get_AreaName@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // Only a getter is forwarded, so tests can read the area name but not assign it.
                return ((string)(m_privateObject.Invoke("get_AreaName", paramsArray, objectArray)));
            }
        }
        
        [ShadowingAttribute("RegisterArea@1")]
        public void RegisterArea(System.Web.Mvc.AreaRegistrationContext context)
        {
            System.Type[] paramsArray = new System.Type[1];
            object[] objectArray = new object[1];
            // Declaring the parameter type lets Invoke select RegisterArea by signature even when
            // context is null, since no type can be read from a null argument.
            paramsArray[0] = typeof(System.Web.Mvc.AreaRegistrationContext);
            objectArray[0] = context;
            m_privateObject.Invoke("RegisterArea", paramsArray, objectArray);
        }
    }
}
