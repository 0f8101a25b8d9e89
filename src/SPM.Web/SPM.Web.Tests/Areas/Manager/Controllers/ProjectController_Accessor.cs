/*
 * Exposes the Manager area's ProjectController to unit tests through reflection: its project
 * listing, search, publish, delete, comment, duplication, report and team-membership actions, its
 * JSON lookups and helpers, and its private fields. The static constructor resolves the controller
 * type once. AttachShadow, or the public constructor, then pairs that type with a controller
 * instance in the PrivateObject held by the base accessor. Each wrapper fills a parameter-type
 * array and an argument array in the same order and calls Invoke with the member's name. The
 * explicit types are what separate same-named overloads.
 */
namespace SPM.Web.Areas.Manager.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using SPM.Web.Areas.Admin.Models;
    using SPM.Web.Areas.Faculty.Models;
    using SPM.Web.Controllers;
    using System;
    using System.Web.Mvc;


    /// <summary>
    ///Shadow accessor for ProjectController, used by unit tests
    ///to reach its non-public members.
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Manager.Controllers.ProjectController")]
    public class ProjectController_Accessor : BaseController_Accessor
    {
        /// <summary>
        ///The dynamically shadowed type
        ///</summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Runs once, before any static member or instance of this accessor is first used, so every
        /// accessor shares the PrivateType built here.
        /// </summary>
        static ProjectController_Accessor()
        {
            // Resolution depends on the exact assembly name, version, culture and full type name.
            // If any of them no longer matches, this initializer throws and the accessor class
            // becomes unusable, with a TypeInitializationException on first use.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Controllers.ProjectController");
        }
        /// <summary>
        ///Initializes a new instance of the ProjectController_Accessor class around the given private object.
        ///</summary>
        public ProjectController_Accessor(PrivateObject a) : base(a)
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
        public static ProjectController_Accessor AttachShadow(object instance)
        {
            // Wraps an existing controller object with the shared type, so Invoke and the field
            // accessors look members up on ProjectController.
            return new ProjectController_Accessor(new PrivateObject(instance, m_privateType));
        }
        /// <summary>
        ///ListProjectsByDepartment
        ///</summary>
        [ShadowingAttribute("ListProjectsByDepartment@0")]
        public ActionResult ListProjectsByDepartment()
        {
            // Empty type and argument arrays select the parameterless ListProjectsByDepartment;
            // the returned object is cast to ActionResult.
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("ListProjectsByDepartment", ptypes, pargs);
        }
        /// <summary>
        ///SearchProjectPublishedByDepartment
        ///</summary>
        [ShadowingAttribute("SearchProjectPublishedByDepartment@1")]
        public ActionResult SearchProjectPublishedByDepartment(SearchProjectModel spbl)
        {
            // The SearchProjectModel type is given explicitly, so a null spbl still resolves to
            // this one-argument search.
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(SearchProjectModel);
            pargs[0] = spbl;
            return (ActionResult)m_privateObject.Invoke("SearchProjectPublishedByDepartment", ptypes, pargs);
        }
        /// <summary>
        ///ListProjectsUnpublishedByDepartment
        ///</summary>
        [ShadowingAttribute("ListProjectsUnpublishedByDepartment@0")]
        public ActionResult ListProjectsUnpublishedByDepartment()
        {
            // The parameterless listing and the one-argument search below follow the same pattern
            // as their published counterparts above.
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("ListProjectsUnpublishedByDepartment", ptypes, pargs);
        }
        /// <summary>
        ///SearchProjectUnpublishedByDepartment
        ///</summary>
        [ShadowingAttribute("SearchProjectUnpublishedByDepartment@1")]
        public ActionResult SearchProjectUnpublishedByDepartment(SearchProjectModel spbl)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(SearchProjectModel);
            pargs[0] = spbl;
            // Invoke receives only the name and the arrays. If this name differs from the
            // controller's method name, the lookup finds nothing and the call fails.
            return (ActionResult)m_privateObject.Invoke("SearchProjectUnpublishedByDepartment", ptypes, pargs);
        }
        /// <summary>
        ///Delete
        ///</summary>
        [ShadowingAttribute("Delete@1")]
        public ActionResult Delete(Nullable<int> id)
        {
            // Worked example: for id = null the boxed argument is a null reference, and for id = 7
            // it becomes a boxed int 7, identical to what the int overload passes. Only
            // typeof(Nullable<int>) in ptypes makes Invoke pick Delete(int?) over Delete(int).
            // Both wrappers carry the same Delete@1 tag, so the tag does not separate them either.
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(Nullable<int>);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("Delete", ptypes, pargs);
        }
        /// <summary>
        ///Delete
        ///</summary>
        [ShadowingAttribute("Delete@1")]
        public ActionResult Delete(int id)
        {
            // typeof(int) selects the non-nullable Delete overload; an int argument always boxes
            // to a non-null value.
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("Delete", ptypes, pargs);
        }
        /// <summary>
        ///Published
        ///</summary>
        [ShadowingAttribute("Published@1")]
        public ActionResult Published(Nullable<int> id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // As with Delete, the nullable and plain int Published overloads differ only by the
            // type placed in ptypes.
            ptypes[0] = typeof(Nullable<int>);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("Published", ptypes, pargs);
        }
        /// <summary>
        ///Published
        ///</summary>
        [ShadowingAttribute("Published@1")]
        public ActionResult Published(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("Published", ptypes, pargs);
        }
        /// <summary>
        ///Unpublished
        ///</summary>
        [ShadowingAttribute("Unpublished@1")]
        public ActionResult Unpublished(Nullable<int> id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // The nullable Unpublished form; passing null here still matches because the type
            // comes from ptypes, not from the argument.
            ptypes[0] = typeof(Nullable<int>);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("Unpublished", ptypes, pargs);
        }
        /// <summary>
        ///Unpublished
        ///</summary>
        [ShadowingAttribute("Unpublished@1")]
        public ActionResult Unpublished(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // The plain int Unpublished form, chosen by typeof(int).
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("Unpublished", ptypes, pargs);
        }
        /// <summary>
        ///GetData
        ///</summary>
        [ShadowingAttribute("GetData@0")]
        public ActionResult GetData()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("GetData", ptypes, pargs);
        }
        /// <summary>
        ///PostCommentFunction
        ///</summary>
        [ShadowingAttribute("PostCommentFunction@1")]
        public ActionResult PostCommentFunction(int id)
        {
            // The int id is boxed into pargs; the lookup needs the controller's parameter to be
            // exactly int, not int?.
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("PostCommentFunction", ptypes, pargs);
        }
        /// <summary>
        ///PostComment
        ///</summary>
        [ShadowingAttribute("PostComment@1")]
        public ActionResult PostComment(PostCommentModel pcm)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // A null PostCommentModel is allowed through to the controller, since the explicit
            // type still identifies the method.
            ptypes[0] = typeof(PostCommentModel);
            pargs[0] = pcm;
            return (ActionResult)m_privateObject.Invoke("PostComment", ptypes, pargs);
        }
        /// <summary>
        ///CheckDuplication
        ///</summary>
        [ShadowingAttribute("CheckDuplication@1")]
        public ActionResult CheckDuplication(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // CheckDuplication takes a single int. ShowDuplicationResult below takes no arguments
            // and is invoked separately.
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("CheckDuplication", ptypes, pargs);
        }
        /// <summary>
        ///ShowDuplicationResult
        ///</summary>
        [ShadowingAttribute("ShowDuplicationResult@0")]
        public ActionResult ShowDuplicationResult()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("ShowDuplicationResult", ptypes, pargs);
        }
        /// <summary>
        ///ListOfReportsForManager
        ///</summary>
        [ShadowingAttribute("ListOfReportsForManager@1")]
        public ActionResult ListOfReportsForManager(int role)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // The int is passed as role. typeof(int) must match the controller's parameter type
            // exactly for ListOfReportsForManager to be found.
            ptypes[0] = typeof(int);
            pargs[0] = role;
            return (ActionResult)m_privateObject.Invoke("ListOfReportsForManager", ptypes, pargs);
        }
        /// <summary>
        ///ReportDetail
        ///</summary>
        [ShadowingAttribute("ReportDetail@1")]
        public ActionResult ReportDetail(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("ReportDetail", ptypes, pargs);
        }
        /// <summary>
        ///IndexListTeamMembers
        ///</summary>
        [ShadowingAttribute("IndexListTeamMembers@0")]
        public ActionResult IndexListTeamMembers()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("IndexListTeamMembers", ptypes, pargs);
        }
        /// <summary>
        ///ListTeamMembers
        ///</summary>
        [ShadowingAttribute("ListTeamMembers@0")]
        public ActionResult ListTeamMembers()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("ListTeamMembers", ptypes, pargs);
        }
        /// <summary>
        ///ChangeMemberOtherTeam
        ///</summary>
        [ShadowingAttribute("ChangeMemberOtherTeam@0")]
        public ActionResult ChangeMemberOtherTeam()
        {
            // This zero-argument ChangeMemberOtherTeam and the one-argument form below are told
            // apart by the array contents: empty here, a ChangeMembersManager type there.
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("ChangeMemberOtherTeam", ptypes, pargs);
        }
        /// <summary>
        ///ChangeMemberOtherTeam
        ///</summary>
        [ShadowingAttribute("ChangeMemberOtherTeam@1")]
        public ActionResult ChangeMemberOtherTeam(SPM.Web.Areas.Manager.Models.ChangeMembersManager cm)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // The model type is fully qualified from the Manager area's Models namespace. It must
            // be the exact type the controller's overload declares.
            ptypes[0] = typeof(SPM.Web.Areas.Manager.Models.ChangeMembersManager);
            pargs[0] = cm;
            return (ActionResult)m_privateObject.Invoke("ChangeMemberOtherTeam", ptypes, pargs);
        }
        /// <summary>
        ///DeletePermission
        ///</summary>
        [ShadowingAttribute("DeletePermission@1")]
        public ActionResult DeletePermission(Nullable<int> id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // DeletePermission has this one-argument nullable form and a two-argument (int,
            // string) form below, so parameter count and types both steer the lookup.
            ptypes[0] = typeof(Nullable<int>);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("DeletePermission", ptypes, pargs);
        }
        /// <summary>
        ///DeletePermission
        ///</summary>
        [ShadowingAttribute("DeletePermission@2")]
        public ActionResult DeletePermission(int id, string i)
        {
            Type[] ptypes = new Type[2];
            object[] pargs = new object[2];
            // ptypes[i] must describe pargs[i], and both must follow the controller's parameter
            // order, the int first and the string second. Swapping them would look for a (string,
            // int) signature instead.
            ptypes[0] = typeof(int);
            ptypes[1] = typeof(string);
            pargs[0] = id;
            pargs[1] = i;
            return (ActionResult)m_privateObject.Invoke("DeletePermission", ptypes, pargs);
        }
        /// <summary>
        ///SetPermissionComment
        ///</summary>
        [ShadowingAttribute("SetPermissionComment@0")]
        public ActionResult SetPermissionComment()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            // The zero-argument SetPermissionComment is separate from the one-argument form that
            // takes a SetRoleCommentManagerModel.
            return (ActionResult)m_privateObject.Invoke("SetPermissionComment", ptypes, pargs);
        }
        /// <summary>
        ///SetPermissionComment
        ///</summary>
        [ShadowingAttribute("SetPermissionComment@1")]
        public ActionResult SetPermissionComment(SPM.Web.Areas.Manager.Models.SetRoleCommentManagerModel src)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(SPM.Web.Areas.Manager.Models.SetRoleCommentManagerModel);
            pargs[0] = src;
            return (ActionResult)m_privateObject.Invoke("SetPermissionComment", ptypes, pargs);
        }
        /// <summary>
        ///SetLeadAndMember
        ///</summary>
        [ShadowingAttribute("SetLeadAndMember@0")]
        public ActionResult SetLeadAndMember()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            // The zero-argument SetLeadAndMember; the overload below takes a
            // SetLeadAndMemberManager.
            return (ActionResult)m_privateObject.Invoke("SetLeadAndMember", ptypes, pargs);
        }
        /// <summary>
        ///SetLeadAndMember
        ///</summary>
        [ShadowingAttribute("SetLeadAndMember@1")]
        public ActionResult SetLeadAndMember(SPM.Web.Areas.Manager.Models.SetLeadAndMemberManager leadMember)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            ptypes[0] = typeof(SPM.Web.Areas.Manager.Models.SetLeadAndMemberManager);
            pargs[0] = leadMember;
            return (ActionResult)m_privateObject.Invoke("SetLeadAndMember", ptypes, pargs);
        }
        /// <summary>
        ///ChangeLeader
        ///</summary>
        [ShadowingAttribute("ChangeLeader@1")]
        public ActionResult ChangeLeader(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // The one-argument ChangeLeader is selected by a single typeof(int). The two-argument
            // overload below needs both types in order.
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("ChangeLeader", ptypes, pargs);
        }
        /// <summary>
        ///ChangeLeader
        ///</summary>
        [ShadowingAttribute("ChangeLeader@2")]
        public ActionResult ChangeLeader(SPM.Web.Areas.Manager.Models.ChangeLeaderManager cl, int id)
        {
            Type[] ptypes = new Type[2];
            object[] pargs = new object[2];
            // The model comes first and the id second, mirroring the two-parameter ChangeLeader.
            // Reversing the arrays would describe a different signature.
            ptypes[0] = typeof(SPM.Web.Areas.Manager.Models.ChangeLeaderManager);
            ptypes[1] = typeof(int);
            pargs[0] = cl;
            pargs[1] = id;
            return (ActionResult)m_privateObject.Invoke("ChangeLeader", ptypes, pargs);
        }
        /// <summary>
        ///Save
        ///</summary>
        [ShadowingAttribute("Save@1")]
        public void Save(TEAM_ROLE tr)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // Save returns nothing, so the object from Invoke is dropped. A TEAM_ROLE passed as
            // null still resolves through the explicit type.
            ptypes[0] = typeof(TEAM_ROLE);
            pargs[0] = tr;
            m_privateObject.Invoke("Save", ptypes, pargs);
        }
        /// <summary>
        ///DeleteMembers
        ///</summary>
        [ShadowingAttribute("DeleteMembers@1")]
        public ActionResult DeleteMembers(Nullable<int> id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // As with Delete, the nullable DeleteMembers overload is chosen only by
            // typeof(Nullable<int>) in ptypes.
            ptypes[0] = typeof(Nullable<int>);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("DeleteMembers", ptypes, pargs);
        }
        /// <summary>
        ///DeleteMembers
        ///</summary>
        [ShadowingAttribute("DeleteMembers@1")]
        public ActionResult DeleteMembers(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // The plain int DeleteMembers overload.
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (ActionResult)m_privateObject.Invoke("DeleteMembers", ptypes, pargs);
        }
        /// <summary>
        ///dimData
        ///</summary>
        [ShadowingAttribute("dimData@1")]
        public string dimData(string s)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // dimData returns a string. The cast passes a null result through unchanged.
            ptypes[0] = typeof(string);
            pargs[0] = s;
            return (string)m_privateObject.Invoke("dimData", ptypes, pargs);
        }
        /// <summary>
        ///GetMembersByProjectID
        ///</summary>
        [ShadowingAttribute("GetMembersByProjectID@1")]
        public JsonResult GetMembersByProjectID(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // These lookups return JsonResult, so the cast targets that type rather than
            // ActionResult. A test can then read the returned object's Data property directly.
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (JsonResult)m_privateObject.Invoke("GetMembersByProjectID", ptypes, pargs);
        }
        /// <summary>
        ///GetProjectsNotProjectA
        ///</summary>
        [ShadowingAttribute("GetProjectsNotProjectA@1")]
        public JsonResult GetProjectsNotProjectA(int id)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // One int argument, cast back to JsonResult like the other lookups.
            ptypes[0] = typeof(int);
            pargs[0] = id;
            return (JsonResult)m_privateObject.Invoke("GetProjectsNotProjectA", ptypes, pargs);
        }
        /// <summary>
        ///GetStudentsIsNotLead
        ///</summary>
        [ShadowingAttribute("GetStudentsIsNotLead@1")]
        public JsonResult GetStudentsIsNotLead(int sm)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // The argument is named sm here; only its int type and position matter to the lookup.
            ptypes[0] = typeof(int);
            pargs[0] = sm;
            return (JsonResult)m_privateObject.Invoke("GetStudentsIsNotLead", ptypes, pargs);
        }
        /// <summary>
        ///GetLeaderOwnThisProject
        ///</summary>
        [ShadowingAttribute("GetLeaderOwnThisProject@1")]
        public JsonResult GetLeaderOwnThisProject(int projectId)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // projectId is passed as the sole int argument.
            ptypes[0] = typeof(int);
            pargs[0] = projectId;
            return (JsonResult)m_privateObject.Invoke("GetLeaderOwnThisProject", ptypes, pargs);
        }
        /// <summary>
        ///GetFacultyNotExistFromProject
        ///</summary>
        [ShadowingAttribute("GetFacultyNotExistFromProject@1")]
        public JsonResult GetFacultyNotExistFromProject(int sm)
        {
            Type[] ptypes = new Type[1];
            object[] pargs = new object[1];
            // Same single-int JSON lookup pattern as the ones above.
            ptypes[0] = typeof(int);
            pargs[0] = sm;
            return (JsonResult)m_privateObject.Invoke("GetFacultyNotExistFromProject", ptypes, pargs);
        }
        /// <summary>
        ///IndexListPermissionComment
        ///</summary>
        [ShadowingAttribute("IndexListPermissionComment@0")]
        public ActionResult IndexListPermissionComment()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            // The parameterless IndexListPermissionComment; ListPermissionComment below is invoked
            // separately the same way.
            return (ActionResult)m_privateObject.Invoke("IndexListPermissionComment", ptypes, pargs);
        }
        /// <summary>
        ///ListPermissionComment
        ///</summary>
        [ShadowingAttribute("ListPermissionComment@0")]
        public ActionResult ListPermissionComment()
        {
            Type[] ptypes = new Type[0];
            object[] pargs = new object[0];
            return (ActionResult)m_privateObject.Invoke("ListPermissionComment", ptypes, pargs);
        }
        /// <summary>
        ///ctx
        ///</summary>
        [ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                // The getter casts the object read from the controller's private ctx field. The
                // setter stores the given data context into that same field.
                return (SPMDataClassDataContext)m_privateObject.GetField("ctx");
            }
            set
            {
                m_privateObject.SetField("ctx", value);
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
                // Assigning through this property replaces the controller's userManagement field
                // for later calls on the same instance.
                return (IUserManagement)m_privateObject.GetField("userManagement");
            }
            set
            {
                m_privateObject.SetField("userManagement", value);
            }
        }
        /// <summary>
        ///proManagement
        ///</summary>
        [ShadowingAttribute("proManagement")]
        public IProjectManagement proManagement
        {
            get
            {
                // Lets a test read or substitute the IProjectManagement the controller keeps in
                // this field.
                return (IProjectManagement)m_privateObject.GetField("proManagement");
            }
            set
            {
                m_privateObject.SetField("proManagement", value);
            }
        }
        /// <summary>
        ///viewModelSearch
        ///</summary>
        [ShadowingAttribute("viewModelSearch")]
        public SearchProjectModel viewModelSearch
        {
            get
            {
                // Reading this after calling an action shows the field's state at that moment.
                // Assigning it presets the field before the next call.
                return (SearchProjectModel)m_privateObject.GetField("viewModelSearch");
            }
            set
            {
                m_privateObject.SetField("viewModelSearch", value);
            }
        }
        /// <summary>
        ///MAX_Result
        ///</summary>
        [ShadowingAttribute("MAX_Result")]
        public int MAX_Result
        {
            get
            {
                // The cast unboxes the object GetField returns. The int received is a copy, so
                // only the setter changes the controller's field.
                return (int)m_privateObject.GetField("MAX_Result");
            }
            set
            {
                m_privateObject.SetField("MAX_Result", value);
            }
        }
        /// <summary>
        ///viewModelReport
        ///</summary>
        [ShadowingAttribute("viewModelReport")]
        public SearchReportModel viewModelReport
        {
            get
            {
                // Works like viewModelSearch, but for the SearchReportModel field.
                return (SearchReportModel)m_privateObject.GetField("viewModelReport");
            }
            set
            {
                m_privateObject.SetField("viewModelReport", value);
            }
        }
    }
}
