/*
 * Reuses the Admin DeleteMentor accessor for SPM.Web.Areas.Manager.Models.DeleteMentorManager. The
 * inherited pid property invokes get_pid and set_pid on the PrivateObject that AttachShadow here
 * builds with the Manager type.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;
    using System.Web.Mvc;
    using SPM.Entities;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("SPM.Web.Areas.Manager.Models.DeleteMentorManager")]
    public class DeleteMentorManager_Accessor : SPM.Web.Areas.Admin.Models.DeleteMentor_Accessor {
        
        /// <summary>
        /// This field hides the base m_privateType; the two static fields are separate and
        /// initialized by separate static constructors.
        /// </summary>
        protected static PrivateType m_privateType;

        static DeleteMentorManager_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.DeleteMentorManager");
        }

        public DeleteMentorManager_Accessor(PrivateObject o) : base(o) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static DeleteMentorManager_Accessor AttachShadow(object o) {
            // The instance o must be a DeleteMentorManager for the Manager-typed lookups to find
            // its accessor methods.
            return new DeleteMentorManager_Accessor(new PrivateObject(o, m_privateType));
        }
    }
}
