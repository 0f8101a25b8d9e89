/*
 * Lets tests call the non-public AuthorizeCore and HandleUnauthorizedRequest of SPM.Web's
 * FacultyOnlyAttribute and reach its ctx field. A test wraps an attribute instance with
 * AttachShadow, then passes its own HttpContextBase or AuthorizationContext. Each call is
 * forwarded by name, with its exact parameter type, to the wrapped instance.
 */
namespace SPM.Web.Areas.CustomAuthorize
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Entities;
    using System;
    using System.Web;
    using System.Web.Mvc;

    [Shadowing("SPM.Web.Areas.CustomAuthorize.FacultyOnlyAttribute")]
    public class FacultyOnlyAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static FacultyOnlyAttribute_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.CustomAuthorize.FacultyOnlyAttribute");
        }

        public FacultyOnlyAttribute_Accessor(PrivateObject a) : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static FacultyOnlyAttribute_Accessor AttachShadow(object a)
        {
            return new FacultyOnlyAttribute_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("AuthorizeCore@1")]
        public bool AuthorizeCore(HttpContextBase httpContext)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(HttpContextBase);
            b[0] = httpContext;
            // Unboxes the bool returned by Invoke; a null result would throw here rather than read
            // as false.
            return (bool)(object)m_privateObject.Invoke(nameof(AuthorizeCore), a, b);
        }

        [Shadowing("HandleUnauthorizedRequest@1")]
        public void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(AuthorizationContext);
            b[0] = filterContext;
            // The target returns nothing, so the result of Invoke is dropped.
            m_privateObject.Invoke(nameof(HandleUnauthorizedRequest), a, b);
        }

        [Shadowing("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                return (SPMDataClassDataContext)(object)m_privateObject.GetField(nameof(ctx));
            }
            set
            {
                // Writes into the attribute's field, letting a test supply the data context the
                // attribute holds.
                m_privateObject.SetField(nameof(ctx), (object)value);
            }
        }
    }
}
