/*
 * Lets unit tests drive the Manager area's HomeController through reflection, calling its actions
 * and statistic helpers and reading or replacing its private fields. A static constructor resolves
 * the controller type once. AttachShadow, or the public constructor, pairs a live controller with
 * that type in a PrivateObject held by the base accessor. Each method builds a parameter-type
 * array and a matching argument array and hands both to PrivateObject.Invoke under the member's
 * name, casting any result back. Each property forwards to GetField or SetField under the field's
 * name.
 */
namespace SPM.Web.Areas.Manager.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using SPM.Web.Areas.Admin.Models;
    using SPM.Web.Controllers;
    using System;
    using System.Web.Mvc;
    /// <summary>
    ///Shadow accessor for HomeController, used by unit tests
    ///to reach its non-public members.
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Manager.Controllers.HomeController")]
    public class HomeController_Accessor : BaseController_Accessor
    {
        /// <summary>
        ///The dynamically shadowed type
        ///</summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Runs once, before any static member or instance of this accessor is first used, so
        /// ShadowedType and AttachShadow share one PrivateType.
        /// </summary>
        static HomeController_Accessor()
        {
            // The type is found by assembly display name plus full type name. Renaming the
            // controller, moving its namespace, or changing the assembly's name or version breaks
            // every member here. An exception thrown here surfaces as a
            // TypeInitializationException on first use of the class.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Controllers.HomeController");
        }
        /// <summary>
        ///Initializes a new instance of the HomeController_Accessor class around the given private object.
        ///</summary>
        public HomeController_Accessor(PrivateObject a) : base(a)
        {
        }
        /// <summary>
        ///Gets the PrivateType that represents the shadowed type.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        ///Attaches this shadow accessor to an instance of the shadowed type.
        ///</summary>
        /// <param name="instance">The instance of the shadowed type to use.</param>
        public static HomeController_Accessor AttachShadow(object instance)
        {
            // Wraps the given controller in a PrivateObject bound to the shared type, so name
            // lookups for Invoke, GetField and SetField run against HomeController.
            return new HomeController_Accessor(new PrivateObject(instance, m_privateType));
        }
        /// <summary>
        ///Index
        ///</summary>
        [ShadowingAttribute("Index@0")]
        public ActionResult Index()
        {
            // Empty arrays select the parameterless Index. The returned object is cast to
            // ActionResult, so derived results such as a view result come back unchanged.
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("Index", ptypes, pargs);
        }
        /// <summary>
        ///LogOut
        ///</summary>
        [ShadowingAttribute("LogOut@0")]
        public ActionResult LogOut()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            // The cast to ActionResult also lets a null return pass through without error.
            return (ActionResult)m_privateObject.Invoke("LogOut", ptypes, pargs);
        }
        /// <summary>
        ///StatisticOfReportOfStudent
        ///</summary>
        [ShadowingAttribute("StatisticOfReportOfStudent@0")]
        public void StatisticOfReportOfStudent()
        {
            // The wrapped method returns nothing, so the object Invoke returns is discarded.
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            m_privateObject.Invoke("StatisticOfReportOfStudent", ptypes, pargs);
        }
        /// <summary>
        ///CountStatisticByProgressOfStudentResult
        ///</summary>
        [ShadowingAttribute("CountStatisticByProgressOfStudentResult@1")]
        public void CountStatisticByProgressOfStudentResult(ProjectStatisticModels report)
        {
            // The ProjectStatisticModels type is supplied explicitly. That lets reflection find
            // this one-parameter method even when report is null, because a null argument carries
            // no type of its own.
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(ProjectStatisticModels);
            pargs[0] = report;
            m_privateObject.Invoke("CountStatisticByProgressOfStudentResult", ptypes, pargs);
        }
        /// <summary>
        ///StatisticOfReportOfFaculty
        ///</summary>
        [ShadowingAttribute("StatisticOfReportOfFaculty@0")]
        public void StatisticOfReportOfFaculty()
        {
            // Same shape as StatisticOfReportOfStudent: no arguments and no result.
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            m_privateObject.Invoke("StatisticOfReportOfFaculty", ptypes, pargs);
        }
        /// <summary>
        ///CountStatisticByProgressOfFacultyResult
        ///</summary>
        [ShadowingAttribute("CountStatisticByProgressOfFacultyResult@1")]
        public void CountStatisticByProgressOfFacultyResult(ProjectStatisticModels report)
        {
            // The type and argument arrays must stay the same length and in the same order;
            // ptypes[0] describes pargs[0].
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(ProjectStatisticModels);
            pargs[0] = report;
            m_privateObject.Invoke("CountStatisticByProgressOfFacultyResult", ptypes, pargs);
        }
        /// <summary>
        ///StatisticOfProgress
        ///</summary>
        [ShadowingAttribute("StatisticOfProgress@0")]
        public void StatisticOfProgress()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            m_privateObject.Invoke("StatisticOfProgress", ptypes, pargs);
        }
        /// <summary>
        ///CountStatisticByStatusResult
        ///</summary>
        [ShadowingAttribute("CountStatisticByStatusResult@1")]
        public void CountStatisticByStatusResult(ProjectStatisticModels report)
        {
            // As with the other Count helpers, the report object is passed by reference through
            // reflection. Any changes the controller makes to it are seen by the caller's object.
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(ProjectStatisticModels);
            pargs[0] = report;
            m_privateObject.Invoke("CountStatisticByStatusResult", ptypes, pargs);
        }
        /// <summary>
        ///StatisticOfDuplication
        ///</summary>
        [ShadowingAttribute("StatisticOfDuplication@0")]
        public void StatisticOfDuplication()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            m_privateObject.Invoke("StatisticOfDuplication", ptypes, pargs);
        }
        /// <summary>
        ///CountStatisticByDuplicationResult
        ///</summary>
        [ShadowingAttribute("CountStatisticByDuplicationResult@1")]
        public void CountStatisticByDuplicationResult(DuplicationStatisticModels duplication)
        {
            // Uses DuplicationStatisticModels rather than ProjectStatisticModels. The entry in
            // ptypes must match the controller's parameter type exactly for the lookup to succeed.
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(DuplicationStatisticModels);
            pargs[0] = duplication;
            m_privateObject.Invoke("CountStatisticByDuplicationResult", ptypes, pargs);
        }
        /// <summary>
        ///Error
        ///</summary>
        [ShadowingAttribute("Error@0")]
        public ActionResult Error()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("Error", ptypes, pargs);
        }
        /// <summary>
        ///proManagement
        ///</summary>
        [ShadowingAttribute("proManagement")]
        public IProjectManagement proManagement
        {
            get
            {
                // Reads the controller's private field by name and casts it. The setter writes
                // that same field, so a test can put a different IProjectManagement in place
                // before calling an action.
                return (IProjectManagement)m_privateObject.GetField("proManagement");
            }
            set
            {
                m_privateObject.SetField("proManagement", value);
            }
        }
        /// <summary>
        ///userManagement
        ///</summary>
        [ShadowingAttribute("userManagement")]
        public IUserManagement userManagement
        {
            get
            {
                // Same read-by-name pattern. A field holding null comes back as null, because
                // casting a null reference does not throw.
                return (IUserManagement)m_privateObject.GetField("userManagement");
            }
            set
            {
                m_privateObject.SetField("userManagement", value);
            }
        }
        /// <summary>
        ///mentorManagement
        ///</summary>
        [ShadowingAttribute("mentorManagement")]
        public IMentorManagement mentorManagement
        {
            get
            {
                // Assigning through this property replaces the controller's mentorManagement field
                // for every later call on the same accessor.
                return (IMentorManagement)m_privateObject.GetField("mentorManagement");
            }
            set
            {
                m_privateObject.SetField("mentorManagement", value);
            }
        }
        /// <summary>
        ///reportManagement
        ///</summary>
        [ShadowingAttribute("reportManagement")]
        public IReportManagement reportManagement
        {
            get
            {
                // The getter returns whatever object is in the field at the moment of the call,
                // including one a test assigned earlier.
                return (IReportManagement)m_privateObject.GetField("reportManagement");
            }
            set
            {
                m_privateObject.SetField("reportManagement", value);
            }
        }
        /// <summary>
        ///ctx
        ///</summary>
        [ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                // Replacing ctx swaps the data context object that the wrapped controller holds in
                // this field.
                return (SPMDataClassDataContext)m_privateObject.GetField("ctx");
            }
            set
            {
                m_privateObject.SetField("ctx", value);
            }
        }
    }
}
