/*
 * Gives test code reflective access to the admin area's registration type. A static constructor
 * resolves the target type by name once. AttachShadow wraps a live instance, and each member
 * forwards through that wrapper by method name with explicit parameter types. Get an accessor
 * through AttachShadow or the PrivateObject constructor before using the instance members, because
 * every call goes through the stored wrapper.
 */
namespace SPM.Web.Areas.Admin {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.AdminAreaRegistration")]
    public class AdminAreaRegistration_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static AdminAreaRegistration_Accessor() {
            // This runs once, before the class is first used. An exception from resolving the
            // assembly or type name surfaces as a TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.AdminAreaRegistration");
        }
        
        public AdminAreaRegistration_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static AdminAreaRegistration_Accessor AttachShadow(object a) {
            return new AdminAreaRegistration_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AreaName")]
        public virtual string AreaName {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AreaName@0")]
            get {
                // Empty type and argument arrays select the parameterless get method behind
                // AreaName.
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_AreaName", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RegisterArea@1")]
        public virtual void RegisterArea(System.Web.Mvc.AreaRegistrationContext context) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            // The declared type picks the RegisterArea overload that takes one context. This works
            // even when context is null and no runtime type could be read from it.
            a[0] = typeof(System.Web.Mvc.AreaRegistrationContext);
            b[0] = context;
            m_privateObject.Invoke("RegisterArea", a, b);
        }
    }
}
