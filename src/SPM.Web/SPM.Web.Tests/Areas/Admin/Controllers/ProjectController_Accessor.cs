using System;

using System.Web;
using System.Web.UI;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SPM.DAOs.IManager;
using SPM.Entities;
using SPM.Web;
using System.Web.Mvc;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Faculty.Models;

namespace SPM.Web.Areas.Admin.Controllers {
    //
    // <summary>
    // ProjectController の Shadow Accessor
    // </summary>
    //
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadow.ShadowBuilder", "14.0.0.0")]
    [ShadowingAttribute("SPM.Web.Areas.Admin.Controllers.ProjectController")]
    public class ProjectController_Accessor : SPM.Web.Controllers.BaseController_Accessor {
        
        protected static PrivateType m_privateType;
        
        static ProjectController_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Controllers.ProjectController");
        }
        
        public ProjectController_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ProjectController_Accessor AttachShadow(object a) {
            return new ProjectController_Accessor(new PrivateObject(a, m_privateType));
        }

        
        //
        // <summary>
        // Shadow Method IndexListTeamMembers()
        // </summary>
        //
        [ShadowingAttribute("IndexListTeamMembers@0")]
        public ActionResult IndexListTeamMembers() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("IndexListTeamMembers", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ListTeamMembers()
        // </summary>
        //
        [ShadowingAttribute("ListTeamMembers@0")]
        public ActionResult ListTeamMembers() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("ListTeamMembers", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method GetMembersByProjectID(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("GetMembersByProjectID@1")]
        public JsonResult GetMembersByProjectID(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((JsonResult)(this.m_privateObject.Invoke("GetMembersByProjectID", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method GetProjectsNotProjectA(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("GetProjectsNotProjectA@1")]
        public JsonResult GetProjectsNotProjectA(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((JsonResult)(this.m_privateObject.Invoke("GetProjectsNotProjectA", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ChangeMemberOtherTeam()
        // </summary>
        //
        [ShadowingAttribute("ChangeMemberOtherTeam@0")]
        public ActionResult ChangeMemberOtherTeam() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("ChangeMemberOtherTeam", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ChangeMemberOtherTeam(SPM.Web.Areas.Admin.Models.ChangeMembers cm)
        // </summary>
        //
        [ShadowingAttribute("ChangeMemberOtherTeam@1")]
        public ActionResult ChangeMemberOtherTeam(ChangeMembers cm) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.ChangeMembers);
            paramValues[0] = cm;
            return ((ActionResult)(this.m_privateObject.Invoke("ChangeMemberOtherTeam", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ChangeLeader(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("ChangeLeader@1")]
        public ActionResult ChangeLeader(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("ChangeLeader", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ChangeLeader(SPM.Web.Areas.Admin.Models.ChangeLeader cl, Int32 id)
        // </summary>
        //
        [ShadowingAttribute("ChangeLeader@2")]
        public ActionResult ChangeLeader(ChangeLeader cl, Int32 id) {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.ChangeLeader);
            paramTypes[1] = typeof(int);
            paramValues[0] = cl;
            paramValues[1] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("ChangeLeader", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Save(TEAM_ROLE tr)
        // </summary>
        //
        [ShadowingAttribute("Save@1")]
        public void Save(TEAM_ROLE tr) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Entities.TEAM_ROLE);
            paramValues[0] = tr;
            this.m_privateObject.Invoke("Save", paramTypes, paramValues);
        }
        
        //
        // <summary>
        // Shadow Method DeleteMembers(System.Nullable`1[System.Int32] id)
        // </summary>
        //
        [ShadowingAttribute("DeleteMembers@1")]
        public ActionResult DeleteMembers(Nullable<Int32> id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Nullable<int>);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("DeleteMembers", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method DeleteMembers(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("DeleteMembers@1")]
        public ActionResult DeleteMembers(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("DeleteMembers", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method GetStudentsIsNotLead(Int32 sm)
        // </summary>
        //
        [ShadowingAttribute("GetStudentsIsNotLead@1")]
        public JsonResult GetStudentsIsNotLead(Int32 sm) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = sm;
            return ((JsonResult)(this.m_privateObject.Invoke("GetStudentsIsNotLead", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method GetLeaderOwnThisProject(Int32 projectId)
        // </summary>
        //
        [ShadowingAttribute("GetLeaderOwnThisProject@1")]
        public JsonResult GetLeaderOwnThisProject(Int32 projectId) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = projectId;
            return ((JsonResult)(this.m_privateObject.Invoke("GetLeaderOwnThisProject", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method SetLeadAndMember()
        // </summary>
        //
        [ShadowingAttribute("SetLeadAndMember@0")]
        public ActionResult SetLeadAndMember() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("SetLeadAndMember", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method SetLeadAndMember(SPM.Web.Areas.Admin.Models.SetLeadAndMember leadMember)
        // </summary>
        //
        [ShadowingAttribute("SetLeadAndMember@1")]
        public ActionResult SetLeadAndMember(SetLeadAndMember leadMember) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.SetLeadAndMember);
            paramValues[0] = leadMember;
            return ((ActionResult)(this.m_privateObject.Invoke("SetLeadAndMember", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method GetFacultyNotExistFromProject(Int32 sm)
        // </summary>
        //
        [ShadowingAttribute("GetFacultyNotExistFromProject@1")]
        public JsonResult GetFacultyNotExistFromProject(Int32 sm) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = sm;
            return ((JsonResult)(this.m_privateObject.Invoke("GetFacultyNotExistFromProject", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method DeletePermission(System.Nullable`1[System.Int32] id)
        // </summary>
        //
        [ShadowingAttribute("DeletePermission@1")]
        public ActionResult DeletePermission(Nullable<Int32> id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Nullable<int>);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("DeletePermission", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method DeletePermission(Int32 id, string i)
        // </summary>
        //
        [ShadowingAttribute("DeletePermission@2")]
        public ActionResult DeletePermission(Int32 id, string i) {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(int);
            paramTypes[1] = typeof(string);
            paramValues[0] = id;
            paramValues[1] = i;
            return ((ActionResult)(this.m_privateObject.Invoke("DeletePermission", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method SetPermissionComment()
        // </summary>
        //
        [ShadowingAttribute("SetPermissionComment@0")]
        public ActionResult SetPermissionComment() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("SetPermissionComment", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method SetPermissionComment(SPM.Web.Areas.Admin.Models.SetRoleCommentModel src)
        // </summary>
        //
        [ShadowingAttribute("SetPermissionComment@1")]
        public ActionResult SetPermissionComment(SetRoleCommentModel src) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.SetRoleCommentModel);
            paramValues[0] = src;
            return ((ActionResult)(this.m_privateObject.Invoke("SetPermissionComment", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method PostCommentFunction(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("PostCommentFunction@1")]
        public ActionResult PostCommentFunction(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("PostCommentFunction", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method PostComment(SPM.Web.Areas.Admin.Models.PostCommentModel pcm)
        // </summary>
        //
        [ShadowingAttribute("PostComment@1")]
        public ActionResult PostComment(PostCommentModel pcm) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.PostCommentModel);
            paramValues[0] = pcm;
            return ((ActionResult)(this.m_privateObject.Invoke("PostComment", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Index()
        // </summary>
        //
        [ShadowingAttribute("Index@0")]
        public ActionResult Index() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("Index", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method IndexPublish()
        // </summary>
        //
        [ShadowingAttribute("IndexPublish@0")]
        public ActionResult IndexPublish() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("IndexPublish", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method SearchProjectPublish(SPM.Web.Areas.Admin.Models.SearchProjectModel spbl)
        // </summary>
        //
        [ShadowingAttribute("SearchProjectPublish@1")]
        public ActionResult SearchProjectPublish(SearchProjectModel spbl) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.SearchProjectModel);
            paramValues[0] = spbl;
            return ((ActionResult)(this.m_privateObject.Invoke("SearchProjectPublish", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method IndexUnPublish()
        // </summary>
        //
        [ShadowingAttribute("IndexUnPublish@0")]
        public ActionResult IndexUnPublish() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("IndexUnPublish", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method SearchProjectUnPublish(SPM.Web.Areas.Admin.Models.SearchProjectModel spbl)
        // </summary>
        //
        [ShadowingAttribute("SearchProjectUnPublish@1")]
        public ActionResult SearchProjectUnPublish(SearchProjectModel spbl) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.SearchProjectModel);
            paramValues[0] = spbl;
            return ((ActionResult)(this.m_privateObject.Invoke("SearchProjectUnPublish", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Delete(System.Nullable`1[System.Int32] id)
        // </summary>
        //
        [ShadowingAttribute("Delete@1")]
        public ActionResult Delete(Nullable<Int32> id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Nullable<int>);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Delete", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Delete(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("Delete@1")]
        public ActionResult Delete(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Delete", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Published(System.Nullable`1[System.Int32] id)
        // </summary>
        //
        [ShadowingAttribute("Published@1")]
        public ActionResult Published(Nullable<Int32> id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Nullable<int>);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Published", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Published(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("Published@1")]
        public ActionResult Published(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Published", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Unpublished(System.Nullable`1[System.Int32] id)
        // </summary>
        //
        [ShadowingAttribute("Unpublished@1")]
        public ActionResult Unpublished(Nullable<Int32> id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Nullable<int>);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Unpublished", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method Unpublished(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("Unpublished@1")]
        public ActionResult Unpublished(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("Unpublished", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method CheckDuplication(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("CheckDuplication@1")]
        public ActionResult CheckDuplication(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("CheckDuplication", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ShowDuplicationResult()
        // </summary>
        //
        [ShadowingAttribute("ShowDuplicationResult@0")]
        public ActionResult ShowDuplicationResult() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("ShowDuplicationResult", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method IndexListPermissionComment()
        // </summary>
        //
        [ShadowingAttribute("IndexListPermissionComment@0")]
        public ActionResult IndexListPermissionComment() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("IndexListPermissionComment", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method dimData(string s)
        // </summary>
        //
        [ShadowingAttribute("dimData@1")]
        public string dimData(string s) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = s;
            return ((string)(this.m_privateObject.Invoke("dimData", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ListPermissionComment()
        // </summary>
        //
        [ShadowingAttribute("ListPermissionComment@0")]
        public ActionResult ListPermissionComment() {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ActionResult)(this.m_privateObject.Invoke("ListPermissionComment", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ListOfReportsForManager(Int32 role)
        // </summary>
        //
        [ShadowingAttribute("ListOfReportsForManager@1")]
        public ActionResult ListOfReportsForManager(Int32 role) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = role;
            return ((ActionResult)(this.m_privateObject.Invoke("ListOfReportsForManager", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ReportDetail(Int32 id)
        // </summary>
        //
        [ShadowingAttribute("ReportDetail@1")]
        public ActionResult ReportDetail(Int32 id) {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = id;
            return ((ActionResult)(this.m_privateObject.Invoke("ReportDetail", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Method ReportDetailFaculty(Int32 reportID, Int32 projectID)
        // </summary>
        //
        [ShadowingAttribute("ReportDetailFaculty@2")]
        public ActionResult ReportDetailFaculty(Int32 reportID, Int32 projectID) {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(int);
            paramTypes[1] = typeof(int);
            paramValues[0] = reportID;
            paramValues[1] = projectID;
            return ((ActionResult)(this.m_privateObject.Invoke("ReportDetailFaculty", paramTypes, paramValues)));
        }
        
        //
        // <summary>
        // Shadow Property userManagement
        // </summary>
        //
        [ShadowingAttribute("userManagement")]
        public IUserManagement userManagement {
            get {
                return ((IUserManagement)(this.m_privateObject.GetField("userManagement")));
            }
            set {
                this.m_privateObject.SetField("userManagement", value);
            }
        }

        //
        // <summary>
        // Shadow Property proManagement
        // </summary>
        //
        [ShadowingAttribute("proManagement")]
        public IProjectManagement proManagement {
            get {
                return ((IProjectManagement)(this.m_privateObject.GetField("proManagement")));
            }
            set {
                this.m_privateObject.SetField("proManagement", value);
            }
        }

        //
        // <summary>
        // Shadow Property ctx
        // </summary>
        //
        [ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx {
            get {
                return ((SPMDataClassDataContext)(this.m_privateObject.GetField("ctx")));
            }
            set {
                this.m_privateObject.SetField("ctx", value);
            }
        }
        
        //
        // <summary>
        // Shadow Property viewModel
        // </summary>
        //
        [ShadowingAttribute("viewModel")]
        public SearchProjectModel viewModel {
            get {
                return ((SearchProjectModel)(this.m_privateObject.GetField("viewModel")));
            }
            set {
                this.m_privateObject.SetField("viewModel", value);
            }
        }

        //
        // <summary>
        // Shadow Property MAX_Result
        // </summary>
        //
        [ShadowingAttribute("MAX_Result")]
        public int MAX_Result {
            get {
                return ((int)(this.m_privateObject.GetField("MAX_Result")));
            }
            set {
                this.m_privateObject.SetField("MAX_Result", value);
            }
        }

        //
        // <summary>
        // Shadow Property viewModelReport
        // </summary>
        //
        [ShadowingAttribute("viewModelReport")]
        public SearchReportModel viewModelReport {
            get {
                return ((SearchReportModel)(this.m_privateObject.GetField("viewModelReport")));
            }
            set {
                this.m_privateObject.SetField("viewModelReport", value);
            }
        }
    }
}
