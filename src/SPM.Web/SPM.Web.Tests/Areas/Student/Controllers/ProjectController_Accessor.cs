/*
 * Gives tests access to the student ProjectController's non-public actions and fields through
 * reflection. The static constructor looks up the controller's type once, and AttachShadow wraps a
 * live controller in a PrivateObject bound to that type. Several actions have overloads with the
 * same name, so each forwarding method passes an explicit parameter-type array that selects one
 * overload by signature. Field properties read and write private state by name. Two of them,
 * project and listProject, wrap the value in a further accessor if their declared type derives
 * from BaseShadow.
 */
namespace SPM.Web.Areas.Student.Controllers
{
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SPM.Web;
using SPM.Web.Areas.Student.Models;
using SPM.Web.Controllers;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;


    /// <summary>
    ///Accessor for ProjectController
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Student.Controllers.ProjectController")]
    public class ProjectController_Accessor : BaseController_Accessor
    {
        #region [ Constructor ]

        #region ProjectController_Accessor(PrivateObject accessingObject)
        /// <summary>
        ///Initializes a new instance of the ProjectController_Accessor class to shadow an existing instance.
        ///</summary>
        public ProjectController_Accessor(PrivateObject accessingObject)
            :
                base(accessingObject)
        {
        }
        #endregion

        #region Static Constructor
        /// <summary>
        /// Runs once, before the class is first used, so m_privateType is ready for ShadowedType
        /// and AttachShadow. A wrong name string fails at run time here.
        /// </summary>
        static ProjectController_Accessor()
        {
            m_privateType = new PrivateType(("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"), ("SPM.Web.Areas.Student.Controllers.ProjectController"));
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
                // Returns the single PrivateType shared by every accessor of this class.
                return ProjectController_Accessor.m_privateType;
            }
        }

        #region AttachShadow Method
        /// <summary>
        ///Shadows an existing instance.
        ///</summary>
        /// <param name="a">The instance to shadow.</param>
        /// <returns></returns>
        public static ProjectController_Accessor AttachShadow(object a)
        {
            // Binds the instance to the looked-up ProjectController type, so member lookups search
            // that class's declarations.
            return new ProjectController_Accessor(new PrivateObject(a, ProjectController_Accessor.m_privateType));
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

        #region Create Method
        /// <summary>
        /// Empty types select the parameterless Create rather than Create(AddProjectStudentModel).
        /// </summary>
        [ShadowingAttribute("Create@0")]
        public ActionResult Create()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            return ((ActionResult)this.m_privateObject.Invoke("Create", types, args));
        }
        #endregion
        #region Create Method
        /// <summary>
        /// The types array names AddProjectStudentModel, so this reaches the one-argument Create
        /// even when pro is null.
        /// </summary>
        [ShadowingAttribute("Create@1")]
        public ActionResult Create(AddProjectStudentModel pro)
        {
            object[] args = new object[1] { pro };
            Type[] types = new Type[1] { typeof(AddProjectStudentModel) };
            return ((ActionResult)this.m_privateObject.Invoke("Create", types, args));
        }
        #endregion
        #region Edit Method
        /// <summary>
        /// Edit has two one-parameter overloads, so the argument alone cannot decide between them.
        /// For example, Edit(null) matches both, but types {typeof(int?)} resolves it to
        /// Edit(int?). The nullable id is boxed into args, and a null id stays null.
        /// </summary>
        [ShadowingAttribute("Edit@1")]
        public ActionResult Edit(Nullable<int> id)
        {
            object[] args = new object[1] { id };
            Type[] types = new Type[1] { typeof(Nullable<int>) };
            return ((ActionResult)this.m_privateObject.Invoke("Edit", types, args));
        }
        #endregion
        #region Edit Method
        /// <summary>
        /// Types {typeof(EditProjectStudentModel)} reaches the model overload of Edit, even when
        /// projectModel is null.
        /// </summary>
        [ShadowingAttribute("Edit@1")]
        public ActionResult Edit(EditProjectStudentModel projectModel)
        {
            object[] args = new object[1] { projectModel };
            Type[] types = new Type[1] { typeof(EditProjectStudentModel) };
            return ((ActionResult)this.m_privateObject.Invoke("Edit", types, args));
        }
        #endregion
        #region ListMyProjects Method
        [ShadowingAttribute("ListMyProjects@0")]
        public ActionResult ListMyProjects()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            // Zero-argument forwarding that returns the action's ActionResult.
            return ((ActionResult)this.m_privateObject.Invoke("ListMyProjects", types, args));
        }
        #endregion
        #region SearchListMyProjects Method
        /// <summary>
        /// The types array names the Student-area SearchProjectModel exactly. A same-named model
        /// from another area would not match this signature.
        /// </summary>
        [ShadowingAttribute("SearchListMyProjects@1")]
        public ActionResult SearchListMyProjects(SPM.Web.Areas.Student.Models.SearchProjectModel spmd)
        {
            object[] args = new object[1] { spmd };
            Type[] types = new Type[1] { typeof(SPM.Web.Areas.Student.Models.SearchProjectModel) };
            return ((ActionResult)this.m_privateObject.Invoke("SearchListMyProjects", types, args));
        }
        #endregion
        #region PostCommentFunction Method
        /// <summary>
        /// The int id is boxed into args, and typeof(int) selects the one-parameter
        /// PostCommentFunction over the two-parameter overload.
        /// </summary>
        [ShadowingAttribute("PostCommentFunction@1")]
        public ActionResult PostCommentFunction(int id)
        {
            object[] args = new object[1] { id };
            Type[] types = new Type[1] { typeof(int) };
            return ((ActionResult)this.m_privateObject.Invoke("PostCommentFunction", types, args));
        }
        #endregion
        #region PostCommentFunction Method
        /// <summary>
        /// The args and types arrays must list file and id in the target's parameter order. A null
        /// file still resolves, because the types array carries HttpPostedFileBase.
        /// </summary>
        [ShadowingAttribute("PostCommentFunction@2")]
        public ActionResult PostCommentFunction(HttpPostedFileBase file, int id)
        {
            object[] args = new object[2] { file, id };
            Type[] types = new Type[2] { typeof(HttpPostedFileBase), typeof(int) };
            return ((ActionResult)this.m_privateObject.Invoke("PostCommentFunction", types, args));
        }
        #endregion
        #region PublishedProject Method
        [ShadowingAttribute("PublishedProject@0")]
        public ActionResult PublishedProject()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            // Zero-argument forwarding with the result cast to ActionResult.
            return ((ActionResult)this.m_privateObject.Invoke("PublishedProject", types, args));
        }
        #endregion
        #region SearchProjectPublish Method
        /// <summary>
        /// Unlike SearchListMyProjects, this takes the Admin-area SearchProjectModel, and the types
        /// array must name that exact type for the lookup to succeed.
        /// </summary>
        [ShadowingAttribute("SearchProjectPublish@1")]
        public ActionResult SearchProjectPublish(SPM.Web.Areas.Admin.Models.SearchProjectModel spbl)
        {
            object[] args = new object[1] { spbl };
            Type[] types = new Type[1] { typeof(SPM.Web.Areas.Admin.Models.SearchProjectModel) };
            return ((ActionResult)this.m_privateObject.Invoke("SearchProjectPublish", types, args));
        }
        #endregion
        #region ListOfReports Method
        [ShadowingAttribute("ListOfReports@0")]
        public ActionResult ListOfReports()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            return ((ActionResult)this.m_privateObject.Invoke("ListOfReports", types, args));
        }
        #endregion
        #region SearchListOfReports Method
        /// <summary>
        /// Uses the Faculty-area SearchReportModel as the declared parameter type for the lookup.
        /// </summary>
        [ShadowingAttribute("SearchListOfReports@1")]
        public ActionResult SearchListOfReports(SPM.Web.Areas.Faculty.Models.SearchReportModel srm)
        {
            object[] args = new object[1] { srm };
            Type[] types = new Type[1] { typeof(SPM.Web.Areas.Faculty.Models.SearchReportModel) };
            return ((ActionResult)this.m_privateObject.Invoke("SearchListOfReports", types, args));
        }
        #endregion
        #region ReportProjectProgress Method
        /// <summary>
        /// Empty types select the parameterless ReportProjectProgress rather than the overload that
        /// takes a ReportModel.
        /// </summary>
        [ShadowingAttribute("ReportProjectProgress@0")]
        public ActionResult ReportProjectProgress()
        {
            object[] args = new object[0];
            Type[] types = new Type[0];
            return ((ActionResult)this.m_privateObject.Invoke("ReportProjectProgress", types, args));
        }
        #endregion
        #region ReportProjectProgress Method
        /// <summary>
        /// typeof(ReportModel) selects the one-argument overload even when report is null.
        /// </summary>
        [ShadowingAttribute("ReportProjectProgress@1")]
        public ActionResult ReportProjectProgress(SPM.Web.Areas.Faculty.Models.ReportModel report)
        {
            object[] args = new object[1] { report };
            Type[] types = new Type[1] { typeof(SPM.Web.Areas.Faculty.Models.ReportModel) };
            return ((ActionResult)this.m_privateObject.Invoke("ReportProjectProgress", types, args));
        }
        #endregion
        #region ReportDetail Method
        [ShadowingAttribute("ReportDetail@1")]
        public ActionResult ReportDetail(int id)
        {
            object[] args = new object[1] { id };
            Type[] types = new Type[1] { typeof(int) };
            // The id is boxed and matched by typeof(int).
            return ((ActionResult)this.m_privateObject.Invoke("ReportDetail", types, args));
        }
        #endregion
        #region ctx Field
        /// <summary>
        /// Reads or replaces the controller's SPMDataClassDataContext held in ctx, by field name.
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
        #region userManager Field
        /// <summary>
        /// Accesses the private userManager field by name, so a test can put its own
        /// IUserManagement in place before an action runs.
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
        #region proManager Field
        /// <summary>
        /// Same by-name access for proManager, typed IProjectManagement.
        /// </summary>
        [ShadowingAttribute("proManager")]
        public SPM.DAOs.IManager.IProjectManagement proManager
        {
            get
            {
                return (SPM.DAOs.IManager.IProjectManagement)this.m_privateObject.GetField("proManager");
            }
            set
            {
                this.m_privateObject.SetField("proManager", value);
            }
        }
        #endregion
        #region reportManagement Field
        /// <summary>
        /// Same by-name access for reportManagement, typed IReportManagement.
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
        #region project Field
        [ShadowingAttribute("project")]
        public IEnumerable<SPM.Entities.PROJECT> project
        {
            get
            {
                // Fetches the raw field value as object before deciding whether it needs a
                // wrapper.
                object ret = this.m_privateObject.GetField("project");
                Type typeFromHandle = typeof(IEnumerable<SPM.Entities.PROJECT>);
                // If the declared property type derived from BaseShadow, the raw object would be
                // passed to that type's static AttachShadow, found by reflection with a null
                // target. Callers would then get an accessor instead of the object; otherwise the
                // value is cast straight through.
                if (typeFromHandle.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                    MethodInfo AttachShadow = typeFromHandle.GetMethod("AttachShadow");
                    object[] ar = new object[] { ret };
                    ret = AttachShadow.Invoke(null, ar);
                }
                // A null field yields null after the cast.
                return (IEnumerable<SPM.Entities.PROJECT>)ret;
            }
            set
            {
                this.m_privateObject.SetField("project", value);
            }
        }
        #endregion
        #region listProject Field
        [ShadowingAttribute("listProject")]
        public List<SPM.Web.Areas.Student.Models.SelectProjectModel> listProject
        {
            get
            {
                // Uses the same read-then-optionally-wrap steps as project, for the declared
                // List<SelectProjectModel> type.
                object ret = this.m_privateObject.GetField("listProject");
                Type typeFromHandle = typeof(List<SPM.Web.Areas.Student.Models.SelectProjectModel>);
                if (typeFromHandle.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                    MethodInfo AttachShadow = typeFromHandle.GetMethod("AttachShadow");
                    object[] ar = new object[] { ret };
                    ret = AttachShadow.Invoke(null, ar);
                }
                return (List<SPM.Web.Areas.Student.Models.SelectProjectModel>)ret;
            }
            set
            {
                this.m_privateObject.SetField("listProject", value);
            }
        }
        #endregion
        #region viewModelSearch Field
        [ShadowingAttribute("viewModelSearch")]
        public SPM.Web.Areas.Student.Models.SearchProjectModel viewModelSearch
        {
            get
            {
                // Reads the Student-area search model held in viewModelSearch; the setter writes
                // it back by name.
                return (SPM.Web.Areas.Student.Models.SearchProjectModel)this.m_privateObject.GetField("viewModelSearch");
            }
            set
            {
                this.m_privateObject.SetField("viewModelSearch", value);
            }
        }
        #endregion
        #region viewModel Field
        [ShadowingAttribute("viewModel")]
        public SPM.Web.Areas.Admin.Models.SearchProjectModel viewModel
        {
            get
            {
                // Reads the Admin-area search model held in viewModel, which is a different type
                // from viewModelSearch.
                return (SPM.Web.Areas.Admin.Models.SearchProjectModel)this.m_privateObject.GetField("viewModel");
            }
            set
            {
                this.m_privateObject.SetField("viewModel", value);
            }
        }
        #endregion
        #region viewModelReport Field
        [ShadowingAttribute("viewModelReport")]
        public SPM.Web.Areas.Faculty.Models.SearchReportModel viewModelReport
        {
            get
            {
                // Reads the Faculty-area SearchReportModel held in viewModelReport.
                return (SPM.Web.Areas.Faculty.Models.SearchReportModel)this.m_privateObject.GetField("viewModelReport");
            }
            set
            {
                this.m_privateObject.SetField("viewModelReport", value);
            }
        }
        #endregion

        #endregion
    }
}
