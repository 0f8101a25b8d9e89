/*
 * Gives tests access to the faculty MilestoneController's non-public Index action and two private
 * fields. A static constructor looks up the controller's type once. AttachShadow wraps an existing
 * instance in a PrivateObject bound to that type. Every member then reaches the instance by name
 * through that PrivateObject.
 */
namespace SPM.Web.Areas.Faculty.Controllers
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SPM.Web;
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;


    /// <summary>
    ///Accessor for MilestoneController
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Faculty.Controllers.MilestoneController")]
    public class MilestoneController_Accessor : BaseShadow
    {
        #region [ Constructor ]

        #region MilestoneController_Accessor(PrivateObject accessingObject)
        /// <summary>
        ///Initializes a new instance of the MilestoneController_Accessor class to shadow an existing instance.
        ///</summary>
        public MilestoneController_Accessor(PrivateObject accessingObject)
            :
                base(accessingObject)
        {
        }
        #endregion

        #region Static Constructor
        /// <summary>
        /// Looks up the controller type once, by assembly and full type name, before the class is
        /// first used. A rename is caught only when this runs.
        /// </summary>
        static MilestoneController_Accessor()
        {
            m_privateType = new PrivateType(("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"), ("SPM.Web.Areas.Faculty.Controllers.MilestoneController"));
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
                return MilestoneController_Accessor.m_privateType;
            }
        }

        #region AttachShadow Method
        /// <summary>
        ///Shadows an existing instance.
        ///</summary>
        /// <param name="a">The instance to shadow.</param>
        /// <returns></returns>
        public static MilestoneController_Accessor AttachShadow(object a)
        {
            // Builds the wrapper that every instance member below uses. The object passed in must
            // be a MilestoneController for later calls to succeed.
            return new MilestoneController_Accessor(new PrivateObject(a, MilestoneController_Accessor.m_privateType));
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

        #region Index Method
        /// <summary>
        /// Empty arrays pick the parameterless Index. The result is cast from object to
        /// ActionResult.
        /// </summary>
        [ShadowingAttribute("Index@0")]
        public ActionResult Index()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            return ((ActionResult)this.m_privateObject.Invoke("Index", types, args));
        }
        #endregion
        #region userManager Field
        /// <summary>
        /// Reads or replaces the private userManager field by name, so a test can put its own
        /// IUserManagement in place before calling Index.
        /// </summary>
        [ShadowingAttribute("userManager")]
        public SPM.DAOs.IManager.IUserManagement userManager
        {
            get
            {
                return (SPM.DAOs.IManager.IUserManagement)this.m_privateObject.GetField("userManager");
            }
            set
            {
                this.m_privateObject.SetField("userManager", value);
            }
        }
        #endregion
        #region ctx Field
        /// <summary>
        /// Accesses the ctx field, of type SPMDataClassDataContext, by name with GetField and
        /// SetField.
        /// </summary>
        [ShadowingAttribute("ctx")]
        public SPM.Entities.SPMDataClassDataContext ctx
        {
            get
            {
                return (SPM.Entities.SPMDataClassDataContext)this.m_privateObject.GetField("ctx");
            }
            set
            {
                this.m_privateObject.SetField("ctx", value);
            }
        }
        #endregion

        #endregion
    }
}
