/*
 * Extends the Admin SetRoleCommentModel accessor to
 * SPM.Web.Areas.Manager.Models.SetRoleCommentManagerModel. Every property, including the int
 * projectName and fullName and the two sequences, is inherited. Each one invokes its accessor
 * through the PrivateObject built here with the Manager type.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;
    using System.Web.Mvc;
    using SPM.Entities;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("SPM.Web.Areas.Manager.Models.SetRoleCommentManagerModel")]
    public class SetRoleCommentManagerModel_Accessor : SPM.Web.Areas.Admin.Models.SetRoleCommentModel_Accessor {
        
        /// <summary>
        /// This field hides the base static field, so ShadowedType and AttachShadow in this class
        /// use the Manager type.
        /// </summary>
        protected static PrivateType m_privateType;

        static SetRoleCommentManagerModel_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.SetRoleCommentManagerModel");
        }

        public SetRoleCommentManagerModel_Accessor(PrivateObject o) : base(o) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static SetRoleCommentManagerModel_Accessor AttachShadow(object o) {
            // Inherited setters such as SelectedItemId still match on their declared parameter
            // types, which the Manager model must also accept.
            return new SetRoleCommentManagerModel_Accessor(new PrivateObject(o, m_privateType));
        }
    }
}
