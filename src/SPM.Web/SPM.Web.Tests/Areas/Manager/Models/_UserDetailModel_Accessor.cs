/*
 * Shadows the manager area's user-detail model for tests. It reuses the student area's user-detail
 * accessor for its members and adds only type resolution and wrapping for this model.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models._UserDetailModel")]
    public class _UserDetailModel_Accessor : SPM.Web.Areas.Student.Models.UserDetailModel_Accessor {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static _UserDetailModel_Accessor() {
            // Resolved once on first use. This is the class's own copy, so AttachShadow here binds
            // to the manager-area model type named in this line.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models._UserDetailModel");
        }
        
        public _UserDetailModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static _UserDetailModel_Accessor AttachShadow(object a) {
            // The inherited members then run through this wrapper against the wrapped manager-area
            // object.
            return new _UserDetailModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
    }
}
