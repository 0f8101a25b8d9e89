/*
 * Lets unit tests call ChartController from the web assembly through reflection. The static
 * constructor resolves the controller type once by assembly name and type name. AttachShadow wraps
 * an existing controller in a PrivateObject bound to that type, and Index then forwards by name to
 * the controller's parameterless Index action.
 */
namespace SPM.Web.Areas.Admin.Controllers
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Web.Mvc;
    
    
    /// <summary>
    ///This class is for testing the ChartController class from the Web assembly.
    ///</summary>
    [Shadowing("SPM.Web.Areas.Admin.Controllers.ChartController")]
    public class ChartController_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static ChartController_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Controllers.ChartController");
        }

        public ChartController_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ChartController_Accessor AttachShadow(object target)
        {
            return new ChartController_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Methods

        #region Index()
        /// <summary>
        ///Index
        ///</summary>
        [Shadowing("Index@0")]
        public ActionResult Index()
        {
            // The empty Type array selects the zero-parameter Index. The cast throws
            // InvalidCastException if the call returns anything other than an ActionResult, while
            // a null result passes through unchanged.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("Index", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        #endregion
    }
}
