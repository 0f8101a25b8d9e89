using System;

using System.Web;
using System.Web.UI;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SPM.DAOs.IManager;
using SPM.Entities;
using SPM.Web;
using System.Web.Mvc;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Faculty.Models;

namespace SPM.Web.Areas.Admin.Controllers {
    //
    // <summary>
    // EventController の Shadow Accessor
    // </summary>
    //
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadow.ShadowBuilder", "14.0.0.0")]
    [ShadowingAttribute("SPM.Web.Areas.Admin.Controllers.EventController")]
    public class EventController_Accessor : SPM.Web.Controllers.BaseController_Accessor {
        
        protected static PrivateType m_privateType;
        
        static EventController_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Controllers.EventController");
        }
        
        public EventController_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static EventController_Accessor AttachShadow(object a) {
            return new EventController_Accessor(new PrivateObject(a, m_privateType));
        }
        
        //
        // <summary>
        // Shadow Method IndexListEvent()
        // </summary>
        //
        [ShadowingAttribute("IndexListEvent@0")]
        public ActionResult IndexListEvent() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("IndexListEvent", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ListEvents()
        // </summary>
        //
        [ShadowingAttribute("ListEvents@0")]
        public ActionResult ListEvents() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("ListEvents", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method AddNewEvent()
        // </summary>
        //
        [ShadowingAttribute("AddNewEvent@0")]
        public ActionResult AddNewEvent() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("AddNewEvent", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method AddNewEvent(SPM.Web.Areas.Admin.Models.AddEventModel events)
        // </summary>
        //
        [ShadowingAttribute("AddNewEvent@1")]
        public ActionResult AddNewEvent(AddEventModel events) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.AddEventModel);
            paramValues[0] = events;
            return ((ActionResult)(this.m_privateObject.Invoke("AddNewEvent", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method EditEvent(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("EditEvent@1")]
        public ActionResult EditEvent(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("EditEvent", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method EditEvent(SPM.Web.Areas.Admin.Models.EditEventModel eventModel)
        // </summary>
        //
        [ShadowingAttribute("EditEvent@1")]
        public ActionResult EditEvent(EditEventModel eventModel) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.EditEventModel);
            paramValues[0] = eventModel;
            return ((ActionResult)(this.m_privateObject.Invoke("EditEvent", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Delete(System.Nullable`1[System.Int32] id)
        // </summary>
        //
        [ShadowingAttribute("Delete@1")]
        public ActionResult Delete(Nullable<Int32> id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Nullable<int>);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Delete", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Delete(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("Delete@1")]
        public ActionResult Delete(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Delete", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method DetailsEvent(Int32 eID)
        // </summary>
        //
        [ShadowingAttribute("DetailsEvent@1")]
        public ActionResult DetailsEvent(Int32 eID) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = eID;
            return ((ActionResult)(this.m_privateObject.Invoke("DetailsEvent", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Property ctx
        // </summary>
        //
        [ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx {
            get {
                return ((SPMDataClassDataContext)(this.m_privateObject.GetField("ctx")));
            }
            set {
                this.m_privateObject.SetField("ctx", value);
            }
        }
        
        //
        // <summary>
        // Shadow Property eventManager
        // </summary>
        //
        [ShadowingAttribute("eventManager")]
        public IEventManagement eventManager {
            get {
                return ((IEventManagement)(this.m_privateObject.GetField("eventManager")));
            }
            set {
                this.m_privateObject.SetField("eventManager", value);
            }
        }
    }
}
