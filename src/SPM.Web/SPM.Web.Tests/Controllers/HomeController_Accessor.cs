/*
 * Opens the home controller's private fields and action methods to tests through reflection. The
 * static constructor resolves the controller type once, and AttachShadow wraps an existing
 * controller. The properties read and write the controller's fields directly with GetField and
 * SetField, so a test can swap the data context and the event, event type, user and project
 * managers before invoking an action. Each action forwards by name with an explicit parameter type
 * list and casts the returned object to the expected MVC result type.
 */
namespace SPM.Web.Controllers
{
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using SPM.Web.Controllers;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// This class is used to access private and internal members of the SPM.Web.Controllers.HomeController type.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Controllers.HomeController")]
    public class HomeController_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Methods
        static HomeController_Accessor()
        {
            // Runs once before first use, so every controller wrapped through AttachShadow shares
            // this type description.
            HomeController_Accessor.m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Controllers.HomeController");
        }

        public HomeController_Accessor(PrivateObject a0) : 
                base(a0)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return HomeController_Accessor.m_privateType;
            }
        }
        
        public static HomeController_Accessor AttachShadow(object a0)
        {
            // Pass an already constructed controller. Fields set through the accessor change that
            // same instance, so later action calls made through it see the new values.
            HomeController_Accessor result = new HomeController_Accessor(new PrivateObject(a0, HomeController_Accessor.m_privateType));
            return result;
        }
        
        [ShadowingAttribute("ctx")]
        public SPM.Entities.SPMDataClassDataContext ctx
        {
            get
            {
                // GetField reads the field itself rather than a property, so no getter logic runs.
                // The cast throws if the field holds an object of another type.
                return ((SPM.Entities.SPMDataClassDataContext)(this.m_privateObject.GetField("ctx")));
            }
            set
            {
                // Writing the field directly lets a test put in its own data context before
                // calling an action.
                this.m_privateObject.SetField("ctx", value);
            }
        }
        
        [ShadowingAttribute("eveManagement")]
        public SPM.DAOs.IManager.IEventManagement eveManagement
        {
            get
            {
                return ((SPM.DAOs.IManager.IEventManagement)(this.m_privateObject.GetField("eveManagement")));
            }
            set
            {
                // Any IEventManagement implementation can be stored here, which lets a test
                // replace event data access with a stub.
                this.m_privateObject.SetField("eveManagement", value);
            }
        }
        
        [ShadowingAttribute("eveTypeManagement")]
        public SPM.DAOs.IManager.IEventTypeManagement eveTypeManagement
        {
            get
            {
                return ((SPM.DAOs.IManager.IEventTypeManagement)(this.m_privateObject.GetField("eveTypeManagement")));
            }
            set
            {
                // Like the other manager fields, this is set by field name, so a misspelled name
                // fails only when this line runs, not at build time.
                this.m_privateObject.SetField("eveTypeManagement", value);
            }
        }
        
        [ShadowingAttribute("userManager")]
        public SPM.DAOs.IManager.IUserManagement userManager
        {
            get
            {
                return ((SPM.DAOs.IManager.IUserManagement)(this.m_privateObject.GetField("userManager")));
            }
            set
            {
                this.m_privateObject.SetField("userManager", value);
            }
        }
        
        [ShadowingAttribute("proManager")]
        public SPM.DAOs.IManager.IProjectManagement proManager
        {
            get
            {
                return ((SPM.DAOs.IManager.IProjectManagement)(this.m_privateObject.GetField("proManager")));
            }
            set
            {
                this.m_privateObject.SetField("proManager", value);
            }
        }
        
        [ShadowingAttribute("Index@0")]
        public System.Web.Mvc.ActionResult Index()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // Index takes no parameters, so both arrays are empty. The ActionResult cast accepts
            // any MVC result the action returns.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("Index", types, args)));
        }
        
        [ShadowingAttribute("About@0")]
        public System.Web.Mvc.ActionResult About()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("About", types, args)));
        }
        
        [ShadowingAttribute("ListTypeEvent@0")]
        public System.Web.Mvc.PartialViewResult ListTypeEvent()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The narrower cast to PartialViewResult throws InvalidCastException if the action
            // returns any other result kind, such as a redirect.
            return ((System.Web.Mvc.PartialViewResult)(this.m_privateObject.Invoke("ListTypeEvent", types, args)));
        }
        
        [ShadowingAttribute("ListTopEvents@0")]
        public System.Web.Mvc.PartialViewResult ListTopEvents()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((System.Web.Mvc.PartialViewResult)(this.m_privateObject.Invoke("ListTopEvents", types, args)));
        }
        
        [ShadowingAttribute("ListEventByType@1")]
        public System.Web.Mvc.ActionResult ListEventByType(int id)
        {
            Type[] types = new Type[1];
            // The int parameter type selects the ListEventByType overload that takes one int. The
            // id is boxed into args, so for example 3 becomes an object holding 3.
            types[0] = typeof(int);
            object[] args = new object[1];
            args[0] = id;
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("ListEventByType", types, args)));
        }
        
        [ShadowingAttribute("DetailEvent@1")]
        public System.Web.Mvc.ActionResult DetailEvent(int id)
        {
            Type[] types = new Type[1];
            types[0] = typeof(int);
            object[] args = new object[1];
            args[0] = id;
            // DetailEvent is called the same way with the id. Its result is cast only to
            // ActionResult, so any result kind passes through.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("DetailEvent", types, args)));
        }
    }
}
