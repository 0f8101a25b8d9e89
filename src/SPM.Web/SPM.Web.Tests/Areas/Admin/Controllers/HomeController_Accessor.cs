/*
 * Gives tests access to the admin HomeController's non-public actions and fields through
 * reflection. The static constructor looks up the controller's type once by assembly name and full
 * type name. AttachShadow wraps an existing controller instance in a PrivateObject bound to that
 * type and returns an accessor around it. Each member then forwards by name through that
 * PrivateObject. Methods use Invoke with an explicit list of parameter types, and the dependency
 * properties read or write the controller's private fields with GetField and SetField.
 */
namespace SPM.Web.Areas.Admin.Controllers
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Controllers;
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;


    /// <summary>
    ///Accessor for HomeController
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Controllers.HomeController")]
    public class HomeController_Accessor : BaseController_Accessor
    {
        #region [ Constructor ]

        #region HomeController_Accessor(PrivateObject accessingObject)
        /// <summary>
        ///Initializes a new instance of the HomeController_Accessor class to shadow an existing instance.
        ///</summary>
        public HomeController_Accessor(PrivateObject accessingObject)
            :
                base(accessingObject)
        {
        }
        #endregion

        #region Static Constructor
        /// <summary>
        /// Runs once, before the class is first used, so m_privateType is set before ShadowedType
        /// or AttachShadow read it. Because the type is found by name strings, renaming or moving
        /// the controller makes this lookup fail at run time, the first time the class is touched,
        /// instead of at compile time.
        /// </summary>
        static HomeController_Accessor()
        {
            m_privateType = new PrivateType(("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"), ("SPM.Web.Areas.Admin.Controllers.HomeController"));
        }
        #endregion

        #region [ Shadow Type ]

        /// <summary>
        ///Gets the type of the shadowed class.
        ///</summary>
        public static PrivateType ShadowedType
        {
            // Hands out the same PrivateType that instance wrappers are built on, so static and
            // instance lookups resolve against one type.
            get
            {
                return HomeController_Accessor.m_privateType;
            }
        }

        #region AttachShadow Method
        /// <summary>
        ///Shadows an existing instance.
        ///</summary>
        /// <param name="a">The instance to shadow.</param>
        /// <returns></returns>
        public static HomeController_Accessor AttachShadow(object a)
        {
            // Binds the given object to the looked-up controller type rather than to whatever its
            // own runtime type is, so later member lookups search HomeController's declarations.
            // Passing an object that is not a HomeController lets this succeed and leaves the
            // later Invoke, GetField or SetField calls to fail.
            return new HomeController_Accessor(new PrivateObject(a, HomeController_Accessor.m_privateType));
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
        /// The empty args and types arrays select the parameterless overload. The object that
        /// Invoke returns is cast to ActionResult, so any derived result, such as a view or a
        /// redirect, passes through unchanged, and a null return stays null.
        /// </summary>
        [ShadowingAttribute("Index@0")]
        public ActionResult Index()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            return ((ActionResult)this.m_privateObject.Invoke("Index", types, args));
        }
        #endregion
        #region LogOut Method
        /// <summary>
        /// Uses the same zero-argument forwarding as Index and returns whatever LogOut produced,
        /// cast from object.
        /// </summary>
        [ShadowingAttribute("LogOut@0")]
        public ActionResult LogOut()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            return ((ActionResult)this.m_privateObject.Invoke("LogOut", types, args));
        }
        #endregion
        #region StatisticOfReportOfStudent Method
        /// <summary>
        /// The target returns nothing, so the value from Invoke is dropped. A test can observe the
        /// effect only through the controller's state afterwards, for example through the field
        /// properties below.
        /// </summary>
        [ShadowingAttribute("StatisticOfReportOfStudent@0")]
        public void StatisticOfReportOfStudent()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            this.m_privateObject.Invoke("StatisticOfReportOfStudent", types, args);
        }
        #endregion
        #region CountStatisticByProgressOfStudentResult Method
        /// <summary>
        /// The one-element types array names ProjectStatisticModels, so the lookup finds the
        /// one-parameter method even when report is null. A null argument carries no runtime type
        /// to match on, so without this array the call could not be matched.
        /// </summary>
        [ShadowingAttribute("CountStatisticByProgressOfStudentResult@1")]
        public void CountStatisticByProgressOfStudentResult(ProjectStatisticModels report)
        {
            object[] args = new object[1] { report };
            Type[] types = new Type[1] { typeof(ProjectStatisticModels) };
            this.m_privateObject.Invoke("CountStatisticByProgressOfStudentResult", types, args);
        }
        #endregion
        #region StatisticOfReportOfFaculty Method
        /// <summary>
        /// Uses the same zero-argument void forwarding as StatisticOfReportOfStudent; nothing comes
        /// back to the caller.
        /// </summary>
        [ShadowingAttribute("StatisticOfReportOfFaculty@0")]
        public void StatisticOfReportOfFaculty()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            this.m_privateObject.Invoke("StatisticOfReportOfFaculty", types, args);
        }
        #endregion
        #region CountStatisticByProgressOfFacultyResult Method
        /// <summary>
        /// The declared type, not the runtime type of report, decides which method is matched, so a
        /// null report still resolves.
        /// </summary>
        [ShadowingAttribute("CountStatisticByProgressOfFacultyResult@1")]
        public void CountStatisticByProgressOfFacultyResult(ProjectStatisticModels report)
        {
            object[] args = new object[1] { report };
            Type[] types = new Type[1] { typeof(ProjectStatisticModels) };
            this.m_privateObject.Invoke("CountStatisticByProgressOfFacultyResult", types, args);
        }
        #endregion
        #region StatisticOfProgress Method
        /// <summary>
        /// Zero-argument void forwarding; any exception from the target surfaces in the test at
        /// this call.
        /// </summary>
        [ShadowingAttribute("StatisticOfProgress@0")]
        public void StatisticOfProgress()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            this.m_privateObject.Invoke("StatisticOfProgress", types, args);
        }
        #endregion
        #region CountStatisticByStatusResult Method
        /// <summary>
        /// Uses the same one-argument forwarding with ProjectStatisticModels as the two count
        /// methods above.
        /// </summary>
        [ShadowingAttribute("CountStatisticByStatusResult@1")]
        public void CountStatisticByStatusResult(ProjectStatisticModels report)
        {
            object[] args = new object[1] { report };
            Type[] types = new Type[1] { typeof(ProjectStatisticModels) };
            this.m_privateObject.Invoke("CountStatisticByStatusResult", types, args);
        }
        #endregion
        #region StatisticOfDuplication Method
        /// <summary>
        /// Zero-argument void forwarding, like the other statistic entry points.
        /// </summary>
        [ShadowingAttribute("StatisticOfDuplication@0")]
        public void StatisticOfDuplication()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            this.m_privateObject.Invoke("StatisticOfDuplication", types, args);
        }
        #endregion
        #region CountStatisticByDuplicationResult Method
        /// <summary>
        /// The parameter type here is DuplicationStatisticModels, not ProjectStatisticModels, and
        /// the types array must match the target's exact signature. If the target's signature
        /// changes, the mismatch shows up only as a missing-method error when this runs.
        /// </summary>
        [ShadowingAttribute("CountStatisticByDuplicationResult@1")]
        public void CountStatisticByDuplicationResult(DuplicationStatisticModels duplication)
        {
            object[] args = new object[1] { duplication };
            Type[] types = new Type[1] { typeof(DuplicationStatisticModels) };
            this.m_privateObject.Invoke("CountStatisticByDuplicationResult", types, args);
        }
        #endregion
        #region Error Method
        /// <summary>
        /// Zero-argument forwarding that returns the target's ActionResult, cast from object.
        /// </summary>
        [ShadowingAttribute("Error@0")]
        public ActionResult Error()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            return ((ActionResult)this.m_privateObject.Invoke("Error", types, args));
        }
        #endregion
        #region proManagement Field
        /// <summary>
        /// Reads and writes the controller's private proManagement field by name. A test can set it
        /// before invoking an action so the action runs against its own IProjectManagement.
        /// </summary>
        [ShadowingAttribute("proManagement")]
        public SPM.DAOs.IManager.IProjectManagement proManagement
        {
            get
            {
                return (SPM.DAOs.IManager.IProjectManagement)this.m_privateObject.GetField("proManagement");
            }
            set
            {
                this.m_privateObject.SetField("proManagement", value);
            }
        }
        #endregion
        #region userManagement Field
        /// <summary>
        /// Works by name like proManagement; renaming the field breaks this only when it is
        /// accessed at run time.
        /// </summary>
        [ShadowingAttribute("userManagement")]
        public SPM.DAOs.IManager.IUserManagement userManagement
        {
            get
            {
                return (SPM.DAOs.IManager.IUserManagement)this.m_privateObject.GetField("userManagement");
            }
            set
            {
                this.m_privateObject.SetField("userManagement", value);
            }
        }
        #endregion
        #region mentorManagement Field
        /// <summary>
        /// Accesses the private mentorManagement field by name; a null field comes back as null.
        /// </summary>
        [ShadowingAttribute("mentorManagement")]
        public SPM.DAOs.IManager.IMentorManagement mentorManagement
        {
            get
            {
                return (SPM.DAOs.IManager.IMentorManagement)this.m_privateObject.GetField("mentorManagement");
            }
            set
            {
                this.m_privateObject.SetField("mentorManagement", value);
            }
        }
        #endregion
        #region reportManagement Field
        /// <summary>
        /// Accesses the private reportManagement field by name, so a test can put its own
        /// IReportManagement in place.
        /// </summary>
        [ShadowingAttribute("reportManagement")]
        public SPM.DAOs.IManager.IReportManagement reportManagement
        {
            get
            {
                return (SPM.DAOs.IManager.IReportManagement)this.m_privateObject.GetField("reportManagement");
            }
            set
            {
                this.m_privateObject.SetField("reportManagement", value);
            }
        }
        #endregion
        #region ctx Field
        /// <summary>
        /// Gets or replaces the controller's SPMDataClassDataContext held in ctx. A value set here
        /// is the object the controller itself holds from then on.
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
