/*
 * Lets tests call the AuthorizeCore and HandleUnauthorizedRequest methods of StudentOnlyAttribute
 * and read or replace its ctx field without compile-time access to them. A static PrivateType
 * names the attribute type, AttachShadow wraps an attribute instance, and each member forwards by
 * name through the PrivateObject kept by BaseShadow.
 */
#pragma warning disable 1591

namespace SPM.Web.Areas.CustomAuthorize {
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.CustomAuthorize.StudentOnlyAttribute")]
    public class StudentOnlyAttribute_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static StudentOnlyAttribute_Accessor() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.CustomAuthorize.StudentOnlyAttribute");
        }
        
        public StudentOnlyAttribute_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static StudentOnlyAttribute_Accessor AttachShadow(object a) {
            return new StudentOnlyAttribute_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AuthorizeCore@1")]
        public bool AuthorizeCore(global::System.Web.HttpContextBase httpContext) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::System.Web.HttpContextBase);
            b[0] = httpContext;
            // Passes the HttpContextBase as the only argument. The bool result comes back boxed
            // and is unboxed by the cast.
            return ((bool)(object)(m_privateObject.Invoke("AuthorizeCore", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HandleUnauthorizedRequest@1")]
        public void HandleUnauthorizedRequest(global::System.Web.Mvc.AuthorizationContext filterContext) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::System.Web.Mvc.AuthorizationContext);
            b[0] = filterContext;
            // Returns nothing, so any effect can be seen only through filterContext or through the
            // wrapped attribute's own state.
            m_privateObject.Invoke("HandleUnauthorizedRequest", a, b);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPM.Entities.SPMDataClassDataContext ctx {
            get {
                // ctx is a field, not a property, so it is read by name with GetField. SetField
                // replaces the data context stored on the wrapped attribute, and later calls
                // through Invoke that read ctx see the new value.
                return ((SPM.Entities.SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set {
                m_privateObject.SetField("ctx", value);
            }
        }
    }
}
#pragma warning restore 1591
