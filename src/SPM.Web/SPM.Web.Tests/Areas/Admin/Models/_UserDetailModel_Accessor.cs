namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    
    /// <summary>
    /// Accessor class for SPM.Web.Areas.Admin.Models._UserDetailModel
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models._UserDetailModel")]
    public class _UserDetailModel_Accessor : Areas.Student.Models.UserDetailModel_Accessor
    {
        #region Class Members
        /// <summary>
        /// Management of the accessed type
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Class Constructor
        /// <summary>
        /// The static constructor for the _UserDetailModel_Accessor class.
        ///</summary>
        static _UserDetailModel_Accessor()
        {
            // This field hides the base accessor's m_privateType. Code in this class resolves
            // _UserDetailModel, while code inherited from the base still reads the base field.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", 
                    "SPM.Web.Areas.Admin.Models._UserDetailModel");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor for the _UserDetailModel_Accessor class.
        ///</summary>
        /// <param name="target">
        /// The object to be accessed.
        /// </param>
        public _UserDetailModel_Accessor(PrivateObject target) : base(target)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the underlying type for the shadowed class.
        ///</summary>
        public new static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A static version of AttachShadow that dynamically 
        /// compiles an accessor with the correct return type.
        ///</summary>
        public static new _UserDetailModel_Accessor AttachShadow(object target)
        {
            // The PrivateObject built here against _UserDetailModel is passed to the base
            // constructor, so property wrappers inherited from the base act through it.
            return new _UserDetailModel_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
    }
}
