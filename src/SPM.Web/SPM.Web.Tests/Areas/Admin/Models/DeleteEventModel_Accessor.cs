/*
 * Gives tests reflective access to SPM.Web's DeleteEventModel: the static constructor resolves the
 * type by name before any member is used, and AttachShadow wraps an existing instance.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("SPM.Web.Areas.Admin.Models.DeleteEventModel")]
    public class DeleteEventModel_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static DeleteEventModel_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.DeleteEventModel");
        }

        public DeleteEventModel_Accessor(PrivateObject a) : base(a) { }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// No properties are mirrored here, so the returned accessor exposes nothing beyond the
        /// wrapped PrivateObject.
        /// </summary>
        public static DeleteEventModel_Accessor AttachShadow(object a)
        {
            return new DeleteEventModel_Accessor(new PrivateObject(a, m_privateType));
        }

    }
}
