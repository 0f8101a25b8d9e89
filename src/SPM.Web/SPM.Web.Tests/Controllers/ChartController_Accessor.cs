/*
 * Lets tests call ChartController's Index action by reflection. The controller type is loaded once
 * by name, an existing controller is wrapped with AttachShadow, and Index is forwarded through
 * PrivateObject.Invoke.
 */
namespace SPM.Web.Controllers {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Controllers;
    using System.Web.Mvc;
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Controllers.ChartController")]
    public class ChartController_Accessor : BaseShadow {
        protected static PrivateType m_privateType;
        
        static ChartController_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Controllers.ChartController");
        }
        
        public ChartController_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ChartController_Accessor AttachShadow(object a) {
            return new ChartController_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public ActionResult Index() {
            Type[] s = new Type[0];
            object[] p = new object[0];
            // The empty arrays select the parameterless Index, and the returned object is cast to
            // ActionResult, so a null result stays null.
            return ((ActionResult)(m_privateObject.Invoke("Index", s, p)));
        }
    }
}
