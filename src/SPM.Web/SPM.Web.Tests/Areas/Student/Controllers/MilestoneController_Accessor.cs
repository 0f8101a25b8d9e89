/*
 * Exposes the student milestone controller's Index action and two private fields to tests through
 * reflection. Unlike the other controller accessors here, it derives straight from BaseShadow. The
 * static constructor resolves the type once and AttachShadow wraps an existing controller. The
 * field properties let a test swap the user-management dependency or data context before calling
 * Index.
 */
namespace SPM.Web.Areas.Student.Controllers {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Student.Controllers.MilestoneController")]
    public class MilestoneController_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static MilestoneController_Accessor() {
            // This runs once, on first use. If the named type cannot be resolved, the class
            // becomes unusable.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Controllers.MilestoneController");
        }
        
        public MilestoneController_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static MilestoneController_Accessor AttachShadow(object a) {
            return new MilestoneController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public System.Web.Mvc.ActionResult Index() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            // Empty arrays select the parameterless Index, and its ActionResult comes back through
            // a cast from object.
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userManager")]
        public SPM.DAOs.IManager.IUserManagement userManager {
            get {
                return ((SPM.DAOs.IManager.IUserManagement)(m_privateObject.GetField("userManager")));
            }
            set {
                // Replaces the controller's private userManager field directly, without calling
                // any constructor or setter on the controller.
                m_privateObject.SetField("userManager", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPM.Entities.SPMDataClassDataContext ctx {
            get {
                // Returns the same context object the controller holds.
                return ((SPM.Entities.SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set {
                m_privateObject.SetField("ctx", value);
            }
        }
    }
}
