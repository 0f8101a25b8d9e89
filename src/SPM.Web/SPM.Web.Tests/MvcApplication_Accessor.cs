/*
 * Gives tests access to the non-public members of the web application class. The static
 * constructor looks up MvcApplication's type once. The two static registration methods forward
 * through PrivateType.InvokeStatic and need no instance. Application_Start forwards through the
 * PrivateObject of an accessor built with AttachShadow.
 */
namespace SPM.Web
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;


    /// <summary>
    ///Accessor for MvcApplication
    ///</summary>
    [ShadowingAttribute("SPM.Web.MvcApplication")]
    public class MvcApplication_Accessor : BaseShadow
    {
        #region [ Constructor ]

        #region MvcApplication_Accessor(PrivateObject accessingObject)
        /// <summary>
        ///Initializes a new instance of the MvcApplication_Accessor class to shadow an existing instance.
        ///</summary>
        public MvcApplication_Accessor(PrivateObject accessingObject)
            :
                base(accessingObject)
        {
        }
        #endregion

        #region Static Constructor
        static MvcApplication_Accessor()
        {
            // The lookup uses the assembly name and full type name, so it fails on first use if
            // either changes.
            m_privateType = new PrivateType(("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"), ("SPM.Web.MvcApplication"));
        }
        #endregion

        #region [ Shadow Type ]

        /// <summary>
        ///Gets the type of the shadowed class.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return MvcApplication_Accessor.m_privateType;
            }
        }

        #region AttachShadow Method
        /// <summary>
        ///Shadows an existing instance.
        ///</summary>
        /// <param name="a">The instance to shadow.</param>
        /// <returns></returns>
        public static MvcApplication_Accessor AttachShadow(object a)
        {
            // Only accessors built here can call Application_Start, because it uses the wrapped
            // instance.
            return new MvcApplication_Accessor(new PrivateObject(a, MvcApplication_Accessor.m_privateType));
        }
        #endregion

        #region PrivateType - Static Field

        /// <summary>
        ///Provides access to static private members of 
        /// Shadowing_Accessor.ShadowedType
        ///</summary>
        protected static PrivateType m_privateType;
        #endregion
        #endregion

        #endregion

        #region [ Members ]

        #region RegisterGlobalFilters Method
        /// <summary>
        /// InvokeStatic runs against the type, so no MvcApplication instance is needed. The
        /// collection passed in is the one the target receives, so a test can inspect it
        /// afterwards.
        /// </summary>
        [ShadowingAttribute("RegisterGlobalFilters@1")]
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            object[] args = new object[1] { filters };
            Type[] types = new Type[1] { typeof(GlobalFilterCollection) };
            MvcApplication_Accessor.m_privateType.InvokeStatic("RegisterGlobalFilters", types, args);
        }
        #endregion
        #region RegisterRoutes Method
        /// <summary>
        /// Static forwarding like RegisterGlobalFilters, with typeof(RouteCollection) naming the
        /// single parameter.
        /// </summary>
        [ShadowingAttribute("RegisterRoutes@1")]
        public static void RegisterRoutes(RouteCollection routes)
        {
            object[] args = new object[1] { routes };
            Type[] types = new Type[1] { typeof(RouteCollection) };
            MvcApplication_Accessor.m_privateType.InvokeStatic("RegisterRoutes", types, args);
        }
        #endregion
        #region Application_Start Method
        /// <summary>
        /// Unlike the two static members, this forwards through m_privateObject, so it requires an
        /// accessor created by AttachShadow from a live instance.
        /// </summary>
        [ShadowingAttribute("Application_Start@0")]
        public void Application_Start()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            this.m_privateObject.Invoke("Application_Start", types, args);
        }
        #endregion

        #endregion
    }
}
