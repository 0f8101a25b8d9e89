/*
 * Binds the Admin CommentViewModel accessor to
 * SPM.Web.Areas.Manager.Models.CommentViewManagerModel and adds no members of its own. Its
 * inherited members forward to the PrivateObject that AttachShadow creates here, whose lookups are
 * tied to the Manager type resolved by the static constructor.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;
    using System.Web.Mvc;
    using SPM.Entities;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("SPM.Web.Areas.Manager.Models.CommentViewManagerModel")]
    public class CommentViewManagerModel_Accessor : SPM.Web.Areas.Admin.Models.CommentViewModel_Accessor {
        
        /// <summary>
        /// This field hides the base class's static m_privateType, so each class keeps its own
        /// resolved type.
        /// </summary>
        protected static PrivateType m_privateType;

        static CommentViewManagerModel_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.CommentViewManagerModel");
        }

        public CommentViewManagerModel_Accessor(PrivateObject o) : base(o) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static CommentViewManagerModel_Accessor AttachShadow(object o) {
            // Calling AttachShadow through this class name yields a PrivateObject typed as the
            // Manager model, not the Admin one.
            return new CommentViewManagerModel_Accessor(new PrivateObject(o, m_privateType));
        }
    }
}
