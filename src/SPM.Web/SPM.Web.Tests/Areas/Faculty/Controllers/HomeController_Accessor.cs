/*
 * Gives tests reflective access to the faculty home controller. The static constructor resolves
 * the type once, AttachShadow wraps an existing controller, and the two actions forward by name
 * with empty parameter arrays.
 */
namespace SPM.Web.Areas.Faculty.Controllers {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.Controllers.HomeController")]
    public class HomeController_Accessor : SPM.Web.Controllers.BaseController_Accessor {
        
        /// <summary>
        /// This class's own resolved type, used by AttachShadow so wrapped controllers bind to the
        /// faculty home controller.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static HomeController_Accessor() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Controllers.HomeController");
        }
        
        public HomeController_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static HomeController_Accessor AttachShadow(object a) {
            return new HomeController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public System.Web.Mvc.ActionResult Index() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            // Empty arrays select the parameterless Index, and the result is cast from object to
            // ActionResult.
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LogOut@0")]
        public System.Web.Mvc.ActionResult LogOut() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            // Forwards to the parameterless LogOut on the wrapped controller and returns its
            // result, changed only by the cast.
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("LogOut", a, b)));
        }
    }
}
