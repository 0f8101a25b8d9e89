/*
 * Gives tests reflective access to SetMentorController: its actions that return JSON or other
 * action results, and the fields holding its data context, three management services and a view
 * model. AttachShadow wraps a controller instance. Each method fills a type array and an argument
 * array and calls PrivateObject.Invoke, which selects the controller method by name and by those
 * types. Field properties use GetField and SetField, so a test can put a different service on the
 * wrapped controller before invoking an action. The class extends BaseController_Accessor and
 * passes the PrivateObject up to it.
 */
#pragma warning disable 1591

namespace SPM.Web.Areas.Manager.Controllers {
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Controllers.SetMentorController")]
    public class SetMentorController_Accessor : SPM.Web.Controllers.BaseController_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SetMentorController_Accessor() {
            // Resolves the controller type once, on first use; a failure here surfaces as a
            // TypeInitializationException on every use of this accessor.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Controllers.SetMentorController");
        }
        
        public SetMentorController_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static SetMentorController_Accessor AttachShadow(object a) {
            // Wraps the controller with this class's PrivateType, so every lookup below runs
            // against SetMentorController.
            return new SetMentorController_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetLeaderOwnThisProject@1")]
        public global::System.Web.Mvc.JsonResult GetLeaderOwnThisProject(int projectId) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((object)(projectId));
            // projectId is boxed into the argument array. The result is cast as a reference, so an
            // action returning any result type other than JsonResult throws InvalidCastException.
            return ((global::System.Web.Mvc.JsonResult)(object)(m_privateObject.Invoke("GetLeaderOwnThisProject", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMentorOne@1")]
        public global::System.Web.Mvc.JsonResult GetMentorOne(int facultyId) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((object)(facultyId));
            return ((global::System.Web.Mvc.JsonResult)(object)(m_privateObject.Invoke("GetMentorOne", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ListMentor@0")]
        public global::System.Web.Mvc.ActionResult ListMentor() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // Casting to ActionResult accepts any result type derived from it, for example a
            // ViewResult or a RedirectToRouteResult.
            return ((global::System.Web.Mvc.ActionResult)(object)(m_privateObject.Invoke("ListMentor", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReGetProject@0")]
        public global::System.Web.Mvc.JsonResult ReGetProject() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.JsonResult)(object)(m_privateObject.Invoke("ReGetProject", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReGetMentorOne@0")]
        public global::System.Web.Mvc.JsonResult ReGetMentorOne() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.JsonResult)(object)(m_privateObject.Invoke("ReGetMentorOne", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SetMentor@1")]
        public global::System.Web.Mvc.ActionResult SetMentor(SPM.Web.Areas.Manager.Models.SetMentorModels SetMentor) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Manager.Models.SetMentorModels);
            b[0] = SetMentor;
            // The model object goes into the argument array as is, and its declared type selects
            // the one-parameter SetMentor.
            return ((global::System.Web.Mvc.ActionResult)(object)(m_privateObject.Invoke("SetMentor", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteSetMentor@1")]
        public global::System.Web.Mvc.ActionResult DeleteSetMentor(global::System.Nullable<int> id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::System.Nullable<int>);
            b[0] = ((object)(id));
            return ((global::System.Web.Mvc.ActionResult)(object)(m_privateObject.Invoke("DeleteSetMentor", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteSetMentor@2")]
        public global::System.Web.Mvc.ActionResult DeleteSetMentor(int id, string i) {
            global::System.Type[] a = new global::System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(int);
            a[1] = typeof(string);
            b[0] = ((object)(id));
            b[1] = i;
            return ((global::System.Web.Mvc.ActionResult)(object)(m_privateObject.Invoke("DeleteSetMentor", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SetMentorCustom@0")]
        public global::System.Web.Mvc.ActionResult SetMentorCustom() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(object)(m_privateObject.Invoke("SetMentorCustom", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPM.Entities.SPMDataClassDataContext ctx {
            get {
                // Reads the private data context field by name. Setting it replaces the value on
                // the wrapped controller for any later action that reads ctx.
                return ((SPM.Entities.SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set {
                m_privateObject.SetField("ctx", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userManagement")]
        public SPM.DAOs.IManager.IUserManagement userManagement {
            get {
                // Typed as the IUserManagement interface, so SetField accepts any implementation,
                // and later actions that read this field use it.
                return ((SPM.DAOs.IManager.IUserManagement)(m_privateObject.GetField("userManagement")));
            }
            set {
                m_privateObject.SetField("userManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("proManagement")]
        public SPM.DAOs.IManager.IProjectManagement proManagement {
            get {
                // Same field access as userManagement, for the IProjectManagement field.
                return ((SPM.DAOs.IManager.IProjectManagement)(m_privateObject.GetField("proManagement")));
            }
            set {
                m_privateObject.SetField("proManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("menManagement")]
        public SPM.DAOs.IManager.IMentorManagement menManagement {
            get {
                // Same field access as userManagement, for the IMentorManagement field.
                return ((SPM.DAOs.IManager.IMentorManagement)(m_privateObject.GetField("menManagement")));
            }
            set {
                m_privateObject.SetField("menManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("viewModel")]
        public SPM.Web.Areas.Manager.Models.ViewModelSetMentor viewModel {
            get {
                // Gives access to the view model the controller keeps in a field, so a test can
                // inspect or preset it around an action call.
                return ((SPM.Web.Areas.Manager.Models.ViewModelSetMentor)(m_privateObject.GetField("viewModel")));
            }
            set {
                m_privateObject.SetField("viewModel", value);
            }
        }
    }
}
#pragma warning restore 1591
