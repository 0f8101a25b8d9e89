/*
 * Gives tests a handle on SPM.Web's SelectModel type through MSTest reflection helpers, exposing
 * only the resolved type and a way to wrap an existing instance; none of the model's own members
 * are reachable through it.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("SPM.Web.Areas.Admin.Models.SelectModel")]
    public class SelectModel_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static SelectModel_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SelectModel");
        }

        public SelectModel_Accessor(PrivateObject a) : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static SelectModel_Accessor AttachShadow(object a)
        {
            // Wraps an existing SelectModel, looking members up through m_privateType.
            return new SelectModel_Accessor(new PrivateObject(a, m_privateType));
        }
    }
}
