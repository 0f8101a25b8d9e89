/*
 * Lets tests drive the faculty ProjectController from the web assembly through reflection,
 * whatever the visibility of its members. The static constructor resolves the controller type
 * once. AttachShadow wraps an existing controller, and each field property and action method here
 * then forwards by name to that instance through the PrivateObject. The field properties read and
 * replace the controller's collaborators, data context and view models directly, so a test can
 * swap them before calling an action. Methods pass their arguments with explicit parameter types
 * and cast the returned object to ActionResult or JsonResult.
 */
namespace SPM.Web.Areas.Faculty.Controllers
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Controllers;
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using SPM.Web.Areas.Faculty.Models;
    using System.Web.Mvc;
    
    
    /// <summary>
    ///This class is for testing the ProjectController class from the Web assembly.
    ///</summary>
    [Shadowing("SPM.Web.Areas.Faculty.Controllers.ProjectController")]
    public class ProjectController_Accessor : BaseController_Accessor
    {
        /// <summary>
        /// Static for this class: the resolved controller type is stored here and shared by all
        /// instances of this accessor.
        /// </summary>
        protected static PrivateType m_privateType;

        static ProjectController_Accessor()
        {
            // The type is resolved by assembly display name and full type name; any failure here
            // surfaces as a TypeInitializationException when the accessor is first used.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Controllers.ProjectController");
        }

        /// <summary>
        /// Takes a PrivateObject that is already bound to a controller; AttachShadow builds one
        /// with this class's resolved type.
        /// </summary>
        public ProjectController_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                // Exposes the resolved type so tests can reach static members of ProjectController
                // or build a PrivateObject around a new instance.
                return m_privateType;
            }
        }

        public static ProjectController_Accessor AttachShadow(object target)
        {
            // Pairs the given controller with this class's own m_privateType, so member lookups
            // search ProjectController itself.
            return new ProjectController_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Fields
        #region userManager
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'userManager'.
        ///</summary>
        [Shadowing("userManager")]
        public IUserManagement userManager
        {
            get
            {
                // Reads the field named userManager by reflection. The cast throws
                // InvalidCastException if the field holds an object that is not an
                // IUserManagement, and a null field yields null.
                return ((SPM.DAOs.IManager.IUserManagement)(this.m_privateObject.GetField("userManager")));
            }
            set
            {
                // Replaces the field on the wrapped controller, which lets a test inject a
                // substitute before invoking an action. No check happens here beyond the
                // property's declared type.
                this.m_privateObject.SetField("userManager", value);
            }
        }
        #endregion
        #endregion
        
        #region proManagement
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'proManagement'.
        ///</summary>
        [Shadowing("proManagement")]
        public IProjectManagement proManagement
        {
            get
            {
                // The field name string must match the controller's field exactly; a mismatch is
                // only detected at run time, when the lookup fails.
                return ((SPM.DAOs.IManager.IProjectManagement)(this.m_privateObject.GetField("proManagement")));
            }
            set
            {
                this.m_privateObject.SetField("proManagement", value);
            }
        }
        #endregion
        #endregion
        
        #region userManagement
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'userManagement'.
        ///</summary>
        [Shadowing("userManagement")]
        public IUserManagement userManagement
        {
            get
            {
                // userManagement is a separate field from userManager even though both hold
                // IUserManagement, so setting one leaves the other unchanged.
                return ((SPM.DAOs.IManager.IUserManagement)(this.m_privateObject.GetField("userManagement")));
            }
            set
            {
                this.m_privateObject.SetField("userManagement", value);
            }
        }
        #endregion
        #endregion
        
        #region mentorManagement
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'mentorManagement'.
        ///</summary>
        [Shadowing("mentorManagement")]
        public IMentorManagement mentorManagement
        {
            get
            {
                return ((SPM.DAOs.IManager.IMentorManagement)(this.m_privateObject.GetField("mentorManagement")));
            }
            set
            {
                // SetField takes the value as an object, so any IMentorManagement implementation,
                // including a test double, can be stored.
                this.m_privateObject.SetField("mentorManagement", value);
            }
        }
        #endregion
        #endregion
        
        #region reportManagement
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'reportManagement'.
        ///</summary>
        [Shadowing("reportManagement")]
        public IReportManagement reportManagement
        {
            get
            {
                // GetField returns the same object reference the controller holds, so calls made
                // on it here act on the controller's own collaborator.
                return ((SPM.DAOs.IManager.IReportManagement)(this.m_privateObject.GetField("reportManagement")));
            }
            set
            {
                this.m_privateObject.SetField("reportManagement", value);
            }
        }
        #endregion
        #endregion
        
        #region ctx
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'ctx'.
        ///</summary>
        [Shadowing("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                // Exposes the controller's data context field; swapping it lets a test point the
                // controller at a different SPMDataClassDataContext.
                return ((SPM.Entities.SPMDataClassDataContext)(this.m_privateObject.GetField("ctx")));
            }
            set
            {
                this.m_privateObject.SetField("ctx", value);
            }
        }
        #endregion
        #endregion
        
        #region viewModelSearchF
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'viewModelSearchF'.
        ///</summary>
        [Shadowing("viewModelSearchF")]
        public SearchProjectByFacultyEmailModel viewModelSearchF
        {
            get
            {
                // Reads the viewModelSearchF field as it stands at the moment of the call, so the
                // result reflects whatever actions have assigned to it so far.
                return ((SPM.Web.Areas.Faculty.Models.SearchProjectByFacultyEmailModel)(this.m_privateObject.GetField("viewModelSearchF")));
            }
            set
            {
                this.m_privateObject.SetField("viewModelSearchF", value);
            }
        }
        #endregion
        #endregion
        
        #region MAX_Result
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'MAX_Result'.
        ///</summary>
        [Shadowing("MAX_Result")]
        public int MAX_Result
        {
            get
            {
                // GetField returns the int boxed as an object, and the cast unboxes it. The
                // returned number is therefore a copy, and changing it does not touch the
                // controller.
                return ((int)(this.m_privateObject.GetField("MAX_Result")));
            }
            set
            {
                this.m_privateObject.SetField("MAX_Result", value);
            }
        }
        #endregion
        #endregion
        
        #region viewModel
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'viewModel'.
        ///</summary>
        [Shadowing("viewModel")]
        public SPM.Web.Areas.Admin.Models.SearchProjectModel viewModel
        {
            get
            {
                // This field holds the Admin-area SearchProjectModel, so its type is named in
                // full; SearchProjectPublish takes the same type.
                return ((SPM.Web.Areas.Admin.Models.SearchProjectModel)(this.m_privateObject.GetField("viewModel")));
            }
            set
            {
                this.m_privateObject.SetField("viewModel", value);
            }
        }
        #endregion
        #endregion
        
        #region viewModelReport
        #region Getter
        /// <summary>
        ///Gets or sets the value of the field 'viewModelReport'.
        ///</summary>
        [Shadowing("viewModelReport")]
        public SearchReportModel viewModelReport
        {
            get
            {
                // viewModelReport holds the Faculty-area SearchReportModel, the same type that
                // SearchListOfReports and SearchReportsFromStudents accept.
                return ((SPM.Web.Areas.Faculty.Models.SearchReportModel)(this.m_privateObject.GetField("viewModelReport")));
            }
            set
            {
                this.m_privateObject.SetField("viewModelReport", value);
            }
        }
        #endregion
        #endregion

        #endregion

        #region Methods

        #region test()
        /// <summary>
        ///test
        ///</summary>
        [Shadowing("test@0")]
        public ActionResult test()
        {
            // Calls the controller's parameterless test action; the empty Type and argument arrays
            // select the zero-parameter overload.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("test", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region Index2()
        /// <summary>
        ///Index2
        ///</summary>
        [Shadowing("Index2@0")]
        public ActionResult Index2()
        {
            // Index2 runs on the wrapped instance, so it sees any field values a test has set
            // through the properties above.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("Index2", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region ListProjectsByPermission()
        /// <summary>
        ///ListProjectsByPermission
        ///</summary>
        [Shadowing("ListProjectsByPermission@0")]
        public ActionResult ListProjectsByPermission()
        {
            // The Shadowing name ends in @0, matching the zero arguments passed here. On every
            // shadowed member in this file the suffix equals the member's argument count.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ListProjectsByPermission", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region ListProjectsByEmail()
        /// <summary>
        ///ListProjectsByEmail
        ///</summary>
        [Shadowing("ListProjectsByEmail@0")]
        public ActionResult ListProjectsByEmail()
        {
            // The result is typed as the ActionResult base class whatever subtype the action
            // produces; a null result passes through the cast unchanged.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ListProjectsByEmail", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region SearchListProjectsByEmail(SearchProjectByFacultyEmailModel)
        /// <summary>
        ///SearchListProjectsByEmail
        ///</summary>
        [Shadowing("SearchListProjectsByEmail@1")]
        public ActionResult SearchListProjectsByEmail(
            SearchProjectByFacultyEmailModel spbfe
        )
        {
            // The argument type is given explicitly, so the call still binds when spbfe is null,
            // because a null argument carries no runtime type.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("SearchListProjectsByEmail", new Type[] {
                        typeof(SearchProjectByFacultyEmailModel)}, new object[] {
                        spbfe})));
            return actionResult;
        }
        #endregion
        
        #region GetStatus(String)
        /// <summary>
        ///GetStatus
        ///</summary>
        [Shadowing("GetStatus@1")]
        public ActionResult GetStatus(string status)
        {
            // Forwards the status string unchanged; the action, not this accessor, decides what an
            // empty or null status means.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("GetStatus", new Type[] {
                        typeof(string)}, new object[] {
                        status})));
            return actionResult;
        }
        #endregion
        
        #region CheckDuplication(Int32)
        /// <summary>
        ///CheckDuplication
        ///</summary>
        [Shadowing("CheckDuplication@1")]
        public ActionResult CheckDuplication(int id)
        {
            // The int id is boxed into the argument array, and typeof(int) identifies the one-int
            // overload of CheckDuplication.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("CheckDuplication", new Type[] {
                        typeof(int)}, new object[] {
                        id})));
            return actionResult;
        }
        #endregion
        
        #region ShowDuplicationResult()
        /// <summary>
        ///ShowDuplicationResult
        ///</summary>
        [Shadowing("ShowDuplicationResult@0")]
        public ActionResult ShowDuplicationResult()
        {
            // Takes no arguments, so its result depends on the wrapped controller's state at the
            // time of the call.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ShowDuplicationResult", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region PublishedProject()
        /// <summary>
        ///PublishedProject
        ///</summary>
        [Shadowing("PublishedProject@0")]
        public ActionResult PublishedProject()
        {
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("PublishedProject", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region SearchProjectPublish(SearchProjectModel)
        /// <summary>
        ///SearchProjectPublish
        ///</summary>
        [Shadowing("SearchProjectPublish@1")]
        public ActionResult SearchProjectPublish(
            SPM.Web.Areas.Admin.Models.SearchProjectModel spbl
        )
        {
            // The parameter is the Admin-area SearchProjectModel, the same type as the viewModel
            // field, and it is named in full in both the signature and the Type array.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("SearchProjectPublish", new Type[] {
                        typeof(SPM.Web.Areas.Admin.Models.SearchProjectModel)}, new object[] {
                        spbl})));
            return actionResult;
        }
        #endregion
        
        #region ListOfReports()
        /// <summary>
        ///ListOfReports
        ///</summary>
        [Shadowing("ListOfReports@0")]
        public ActionResult ListOfReports()
        {
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ListOfReports", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region SearchListOfReports(SearchReportModel)
        /// <summary>
        ///SearchListOfReports
        ///</summary>
        [Shadowing("SearchListOfReports@1")]
        public ActionResult SearchListOfReports(SearchReportModel srm)
        {
            // srm is passed as the single argument, typed as SearchReportModel;
            // SearchReportsFromStudents below takes the same type but calls a different action.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("SearchListOfReports", new Type[] {
                        typeof(SearchReportModel)}, new object[] {
                        srm})));
            return actionResult;
        }
        #endregion
        
        #region ListOfReportsFromStudents()
        /// <summary>
        ///ListOfReportsFromStudents
        ///</summary>
        [Shadowing("ListOfReportsFromStudents@0")]
        public ActionResult ListOfReportsFromStudents()
        {
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ListOfReportsFromStudents", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region SearchReportsFromStudents(SearchReportModel)
        /// <summary>
        ///SearchReportsFromStudents
        ///</summary>
        [Shadowing("SearchReportsFromStudents@1")]
        public ActionResult SearchReportsFromStudents(
            SearchReportModel srm
        )
        {
            // The argument type is the same as for SearchListOfReports and only the invoked method
            // name differs, so a typo in that string would call the wrong action or none at all.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("SearchReportsFromStudents", new Type[] {
                        typeof(SearchReportModel)}, new object[] {
                        srm})));
            return actionResult;
        }
        #endregion
        
        #region ReportInstructionProgress()
        /// <summary>
        ///ReportInstructionProgress
        ///</summary>
        [Shadowing("ReportInstructionProgress@0")]
        public ActionResult ReportInstructionProgress()
        {
            // The empty Type array selects the parameterless ReportInstructionProgress; without it
            // the two overloads with that name could not be told apart.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ReportInstructionProgress", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        
        #region ReportInstructionProgress(ReportModel)
        /// <summary>
        ///ReportInstructionProgress
        ///</summary>
        [Shadowing("ReportInstructionProgress@1")]
        public ActionResult ReportInstructionProgress(
            ReportModel report
        )
        {
            // Here typeof(ReportModel) selects the one-parameter overload, as the Shadowing suffix
            // @1 also records; passing null for report still binds to it.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ReportInstructionProgress", new Type[] {
                        typeof(ReportModel)}, new object[] {
                        report})));
            return actionResult;
        }
        #endregion
        
        #region ReportDetail(Int32)
        /// <summary>
        ///ReportDetail
        ///</summary>
        [Shadowing("ReportDetail@1")]
        public ActionResult ReportDetail(int id)
        {
            // The id is forwarded as it is; zero, negative or unknown ids are handled, if at all,
            // by the action.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ReportDetail", new Type[] {
                        typeof(int)}, new object[] {
                        id})));
            return actionResult;
        }
        #endregion
        
        #region GetProjectStatusChanged(Int32)
        /// <summary>
        ///GetProjectStatusChanged
        ///</summary>
        [Shadowing("GetProjectStatusChanged@1")]
        public JsonResult GetProjectStatusChanged(int statusId)
        {
            // Unlike the other actions, the result is cast to JsonResult; any other returned type
            // would raise InvalidCastException here.
            JsonResult jsonResult = ((JsonResult)(this.m_privateObject.Invoke("GetProjectStatusChanged", new Type[] {
                        typeof(int)}, new object[] {
                        statusId})));
            return jsonResult;
        }
        #endregion
        
        #region PostCommentFunction(Int32)
        /// <summary>
        ///PostCommentFunction
        ///</summary>
        [Shadowing("PostCommentFunction@1")]
        public ActionResult PostCommentFunction(int id)
        {
            // PostCommentFunction takes the id as its only int parameter, while PostComment below
            // takes a PostCommentFacultyModel.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("PostCommentFunction", new Type[] {
                        typeof(int)}, new object[] {
                        id})));
            return actionResult;
        }
        #endregion
        
        #region PostComment(PostCommentFacultyModel)
        /// <summary>
        ///PostComment
        ///</summary>
        [Shadowing("PostComment@1")]
        public ActionResult PostComment(
            PostCommentFacultyModel pcm
        )
        {
            // The model travels as an object in the argument array; the declared type in the Type
            // array is what binds PostComment.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("PostComment", new Type[] {
                        typeof(PostCommentFacultyModel)}, new object[] {
                        pcm})));
            return actionResult;
        }
        #endregion
        
        #region ListProjectForComment()
        /// <summary>
        ///ListProjectForComment
        ///</summary>
        [Shadowing("ListProjectForComment@0")]
        public ActionResult ListProjectForComment()
        {
            // The last action shadowed here; like the others, it returns the controller's result
            // typed only as ActionResult.
            ActionResult actionResult = ((ActionResult)(this.m_privateObject.Invoke("ListProjectForComment", new Type[0], new object[0])));
            return actionResult;
        }
        #endregion
        #endregion
    }
}
