/*
 * Gives test code typed access to non-public members of several SPM.Web controllers and
 * Student-area models by routing every call through MSTest's PrivateType and PrivateObject
 * reflection helpers. Each accessor class resolves its target type once in a static constructor,
 * and its instances wrap either a supplied PrivateObject or, through AttachShadow, an existing
 * object of that type. Methods pack parameter types and argument values into two parallel arrays,
 * call Invoke by member name and cast the returned object back. Fields are read and written with
 * GetField and SetField on the same wrapped object, so a value set before an action call is the
 * value that action sees. The ShadowingAttribute on each member records the target member name
 * and, after the @, its parameter count.
 */
namespace SPM.Web.Areas.Manager.Controllers {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using SPM.Entities;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Web.Mvc;
    using SPM.DAOs.IManager;
    using SPM.Web.Areas.Admin.Models;
    using SPM.Web.Areas.Manager.Models;
    using SPM.Web.Controllers;

    
    /// <summary>
    /// Wraps a Manager-area UserController instance. It derives from BaseController_Accessor and
    /// passes its PrivateObject up, so whatever that base accessor exposes works on the same
    /// wrapped controller.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Controllers.UserController")]
    public class UserController_Accessor : BaseController_Accessor {
        
        /// <summary>
        /// Holds the reflected UserController type for this accessor class. Being static, it is
        /// filled once by the static constructor and shared by every instance and by AttachShadow.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static UserController_Accessor() {
            // The type is found from two strings, an assembly display name and a full type name.
            // Renaming the namespace or class, or changing the assembly name or version, therefore
            // breaks this lookup when the accessor is first used, not at compile time.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Controllers.UserController");
        }
        
        /// <summary>
        /// Takes a PrivateObject already bound to a target instance and hands it to the base
        /// constructor. Every member below then reaches that target through the inherited
        /// m_privateObject.
        /// </summary>
        public UserController_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Declared new so that, through this class, ShadowedType yields the UserController type
        /// and not whatever a base accessor would return.
        /// </summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps a live object, pairing it with m_privateType so that member lookups by name are
        /// made against the UserController type. Calls on the returned accessor act on that same
        /// object, not on a copy.
        /// </summary>
        public static new UserController_Accessor AttachShadow(object a) {
            return new UserController_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public ActionResult Index() {
            // A zero-length type array together with a zero-length argument array is how a
            // parameterless call is expressed. The empty type array is what selects the
            // no-argument overload.
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ChangePass@0")]
        public ActionResult ChangePass() {
            // The two ChangePass overloads share one name, so only the type array tells them
            // apart. An empty array selects this parameterless one.
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ChangePass", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ChangePass@1")]
        public ActionResult ChangePass(global::SPM.Web.Areas.Manager.Models.ChangePasswordModel cpmodel) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // The parameter type is set explicitly rather than taken from cpmodel. A null model
            // therefore still selects the right overload: cpmodel = null gives a =
            // [ChangePasswordModel] and b = [null]. The fully qualified name pins the Manager-area
            // model.
            a[0] = typeof(global::SPM.Web.Areas.Manager.Models.ChangePasswordModel);
            b[0] = cpmodel;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ChangePass", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateProfile@1")]
        public ActionResult UpdateProfile(string uname) {
            // Both UpdateProfile accessors carry UpdateProfile@1 because the attribute records
            // only the name and count. The string entry placed in a[0] is what picks this overload
            // on the controller.
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = uname;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("UpdateProfile", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateProfile@1")]
        public ActionResult UpdateProfile(global::SPM.Web.Areas.Admin.Models.UpdateModel umodel) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // The parameter type is the Admin-area UpdateModel, not the Student-area UpdateModel
            // wrapped further down. This typeof must name the exact type the controller's
            // parameter uses, or no overload matches.
            a[0] = typeof(global::SPM.Web.Areas.Admin.Models.UpdateModel);
            b[0] = umodel;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("UpdateProfile", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ComputeHash@2")]
        public string ComputeHash(string input, HashAlgorithm algorithm) {
            // Two-slot arrays: a[i] and b[i] must line up with the i-th declared parameter. Here
            // input goes in slot 0 and algorithm in slot 1; swapping the order would make the
            // lookup miss.
            global::System.Type[] a = new global::System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(HashAlgorithm);
            b[0] = input;
            // The HashAlgorithm object itself is placed in the array, so the controller method
            // works on the caller's instance.
            b[1] = algorithm;
            // The return value is cast to string; a null result from the target passes through the
            // cast as null.
            return ((string)(m_privateObject.Invoke("ComputeHash", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserDetail@1")]
        public ActionResult UserDetail(int userId) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // The declared type is int, so b[0] must hold an int. Assigning userId boxes it; for
            // example, 42 becomes a boxed int that the reflected call unboxes back to 42.
            a[0] = typeof(int);
            b[0] = userId;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("UserDetail", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx {
            get {
                return ((SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set {
                m_privateObject.SetField("ctx", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userManager")]
        public IUserManagement userManager {
            get {
                return ((IUserManagement)(m_privateObject.GetField("userManager")));
            }
            set {
                m_privateObject.SetField("userManager", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("proManager")]
        public IProjectManagement proManager {
            get {
                return ((IProjectManagement)(m_privateObject.GetField("proManager")));
            }
            set {
                m_privateObject.SetField("proManager", value);
            }
        }
    }
    
    /// <summary>
    /// Wraps a Manager-area MilestoneController instance and covers its deadline, milestone and
    /// set-day actions, plus five management fields, the data context and a view model field.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Controllers.MilestoneController")]
    public class MilestoneController_Accessor : BaseController_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static MilestoneController_Accessor() {
            // Resolved in the same way as the user controller type, by assembly display name and
            // full type name. The same rename and version sensitivity applies.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Controllers.MilestoneController");
        }
        
        public MilestoneController_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Binds an existing MilestoneController object; every accessor call below then reads or
        /// changes that object's state.
        /// </summary>
        public static new MilestoneController_Accessor AttachShadow(object a) {
            return new MilestoneController_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public ActionResult Index() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // An empty type array selects the parameterless Index overload.
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Details@0")]
        public ActionResult Details() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Details", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SeachingDeadline@1")]
        public ActionResult SeachingDeadline(SearchDeadlineModels sdl) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // The parameter type is declared up front, so a null sdl still resolves to this
            // overload.
            a[0] = typeof(SearchDeadlineModels);
            b[0] = sdl;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("SeachingDeadline", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@0")]
        public ActionResult Create() {
            // Create has two overloads. The empty type array here chooses the parameterless one,
            // while the next method's one-entry array chooses the DeadlineModels one.
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Create", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@1")]
        public ActionResult Create(DeadlineModels milestone) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(DeadlineModels);
            b[0] = milestone;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Create", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ListMilestoneByDeadlineID@1")]
        public ActionResult ListMilestoneByDeadlineID(List<MilestoneModel> list) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(List<MilestoneModel>);
            b[0] = list;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ListMilestoneByDeadlineID", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateMilstone@1")]
        public ActionResult CreateMilstone(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("CreateMilstone", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateMilstone@1")]
        public ActionResult CreateMilstone(DeadlineDetailModel dtm) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(DeadlineDetailModel);
            b[0] = dtm;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("CreateMilstone", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EditMilestone@1")]
        public ActionResult EditMilestone(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("EditMilestone", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EditMilestone@1")]
        public ActionResult EditMilestone(MilestoneModel milestone) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // Setting a[0] explicitly lets a null milestone still reach the MilestoneModel
            // overload instead of failing the lookup.
            a[0] = typeof(MilestoneModel);
            b[0] = milestone;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("EditMilestone", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConfirmDeleteMilestone@1")]
        public ActionResult ConfirmDeleteMilestone(int id) {
            // Each id-taking action below boxes its int into b[0] and declares typeof(int) in
            // a[0]. Only the name string changes between them.
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ConfirmDeleteMilestone", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteMilestone@1")]
        public ActionResult DeleteMilestone(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("DeleteMilestone", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeadlineDetail@1")]
        public ActionResult DeadlineDetail(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("DeadlineDetail", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeadlineDetailFull@1")]
        public ActionResult DeadlineDetailFull(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("DeadlineDetailFull", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EditDeadline@1")]
        public ActionResult EditDeadline(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("EditDeadline", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EditDeadline@1")]
        public ActionResult EditDeadline(DeadlineModels model) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(DeadlineModels);
            b[0] = model;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("EditDeadline", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DeleteDeadline@1")]
        public ActionResult DeleteDeadline(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("DeleteDeadline", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConfirmDelete@1")]
        public ActionResult ConfirmDelete(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ConfirmDelete", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index2@0")]
        public ActionResult Index2() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index2", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ListsetDayProject@0")]
        public ActionResult ListsetDayProject() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ListsetDayProject", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddSetDay@0")]
        public ActionResult AddSetDay() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("AddSetDay", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddSetDay@1")]
        public ActionResult AddSetDay(SetDayEmailModel sdem) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SetDayEmailModel);
            b[0] = sdem;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("AddSetDay", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EditSetDay@1")]
        public ActionResult EditSetDay(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("EditSetDay", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EditSetDay@1")]
        public ActionResult EditSetDay(EditSetdaySentMail userModel) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(EditSetdaySentMail);
            b[0] = userModel;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("EditSetDay", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        public ActionResult Delete(int? id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int?);
            // A null id boxes to null in b[0]. a[0] still names int?, so the nullable overload is
            // found.
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Delete", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delete@1")]
        public ActionResult Delete(int id) {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Delete", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("proManagement")]
        public IProjectManagement proManagement {
            get {
                return ((IProjectManagement)(m_privateObject.GetField("proManagement")));
            }
            set {
                m_privateObject.SetField("proManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userManagement")]
        public IUserManagement userManagement {
            get {
                return ((IUserManagement)(m_privateObject.GetField("userManagement")));
            }
            set {
                m_privateObject.SetField("userManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("reportManagement")]
        public IReportManagement reportManagement {
            get {
                return ((IReportManagement)(m_privateObject.GetField("reportManagement")));
            }
            set {
                m_privateObject.SetField("reportManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("deadlineManagement")]
        public IDeadlineManagement deadlineManagement {
            get {
                return ((IDeadlineManagement)(m_privateObject.GetField("deadlineManagement")));
            }
            set {
                m_privateObject.SetField("deadlineManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("milestoneManagement")]
        public IMilestonesManagement milestoneManagement {
            get {
                return ((IMilestonesManagement)(m_privateObject.GetField("milestoneManagement")));
            }
            set {
                m_privateObject.SetField("milestoneManagement", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx {
            get {
                return ((SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set {
                m_privateObject.SetField("ctx", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("viewModel")]
        public SearchDeadlineModels viewModel {
            get {
                return ((SearchDeadlineModels)(m_privateObject.GetField("viewModel")));
            }
            set {
                m_privateObject.SetField("viewModel", value);
            }
        }
    }
}

namespace SPM.Web.Areas.Student.Models {
    using System;
    
    
    /// <summary>
    /// Wraps the Student-area ChangePasswordModel and derives straight from BaseShadow, not from a
    /// controller accessor. Its properties are reached by invoking the properties' get and set
    /// methods by name.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Student.Models.ChangePasswordModel")]
    public class ChangePasswordModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ChangePasswordModel_Accessor() {
            // The type is resolved from the Student.Models namespace, which is distinct from the
            // Manager-area ChangePasswordModel used by UserController.ChangePass.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Models.ChangePasswordModel");
        }
        
        public ChangePasswordModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static new ChangePasswordModel_Accessor AttachShadow(object a) {
            // Wraps an existing model instance, so values set through this accessor land on that
            // object.
            return new ChangePasswordModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OldPassword")]
        public string OldPassword {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OldPassword@0")]
            get {
                // A property read is made as a call to the parameterless get_OldPassword method,
                // which is why the type array is empty.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_OldPassword", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OldPassword@1")]
            set {
                // The set method takes one string, so a[0] is typeof(string) and the new value
                // goes in b[0]. Invoke's return value is discarded because set methods return
                // nothing.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_OldPassword", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NewPassword")]
        public string NewPassword {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_NewPassword@0")]
            get {
                // Same get-method pattern for NewPassword. A null stored value comes back as null
                // through the string cast.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_NewPassword", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_NewPassword@1")]
            set {
                // Writes through set_NewPassword with the value in slot 0.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_NewPassword", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConfirmPassword")]
        public string ConfirmPassword {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ConfirmPassword@0")]
            get {
                // Reads ConfirmPassword by invoking get_ConfirmPassword with no arguments.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConfirmPassword", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ConfirmPassword@1")]
            set {
                // Writes ConfirmPassword; a null value is passed through unchanged because the
                // type entry already fixes the overload.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_ConfirmPassword", a, b);
            }
        }
    }
    
    /// <summary>
    /// Wraps the Student-area UpdateModel, exposing four properties through their get and set
    /// methods. It is a different type from the Admin-area UpdateModel taken by
    /// UserController.UpdateProfile.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Student.Models.UpdateModel")]
    public class UpdateModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static UpdateModel_Accessor() {
            // Resolved by assembly display name and the Student.Models type name, like the other
            // accessors.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Models.UpdateModel");
        }
        
        public UpdateModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static new UpdateModel_Accessor AttachShadow(object a) {
            return new UpdateModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fullName")]
        public string fullName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_fullName@0")]
            get {
                // fullName is read through its get method; the empty arrays express a
                // zero-argument call.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_fullName", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_fullName@1")]
            set {
                // Writes fullName by invoking set_fullName with one string argument.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_fullName", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("birthday")]
        public System.Nullable<System.DateTime> birthday {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_birthday@0")]
            get {
                // Invoke returns object: null when the model holds no date, otherwise a boxed
                // DateTime. The cast to Nullable<DateTime> accepts both, so a stored null reads
                // back as a value with HasValue false.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((global::System.Nullable<System.DateTime>)(m_privateObject.Invoke("get_birthday", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_birthday@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // The type entry must be Nullable<DateTime> to match set_birthday's parameter;
                // typeof(DateTime) alone would not match. A null value boxes to null in b[0].
                a[0] = typeof(System.Nullable<System.DateTime>);
                b[0] = value;
                m_privateObject.Invoke("set_birthday", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("workPlace")]
        public string workPlace {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_workPlace@0")]
            get {
                // Reads workPlace through get_workPlace.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_workPlace", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_workPlace@1")]
            set {
                // Writes workPlace through set_workPlace, with the string type in slot 0.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_workPlace", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("phoneNumber")]
        public string phoneNumber {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_phoneNumber@0")]
            get {
                // Reads phoneNumber through its get method; the value is held as a string, not a
                // number.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_phoneNumber", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_phoneNumber@1")]
            set {
                // Writes phoneNumber, passing the string as given.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_phoneNumber", a, b);
            }
        }
    }
}

namespace SPM.Web.Areas.Admin.Controllers {
    using SPM.Web.Controllers;
    using System;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// Wraps an Admin-area GeneralController and exposes four parameterless actions. Each uses the
    /// same empty-array Invoke pattern; only the member name string differs.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Controllers.GeneralController")]
    public class GeneralController_Accessor : BaseController_Accessor {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static GeneralController_Accessor() {
            // Resolved from the Admin.Controllers namespace by assembly display name and type
            // name.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Controllers.GeneralController");
        }
        
        public GeneralController_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static new GeneralController_Accessor AttachShadow(object a) {
            // Binds an existing GeneralController object so that the actions below run against it.
            return new GeneralController_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public ActionResult Index() {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NotFound@0")]
        public ActionResult NotFound() {
            // Invokes the controller's parameterless NotFound method and casts the result to
            // ActionResult.
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("NotFound", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EditProjectClosed@0")]
        public ActionResult EditProjectClosed() {
            // Invokes EditProjectClosed with empty type and argument arrays.
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("EditProjectClosed", a, b)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CantDelete@0")]
        public ActionResult CantDelete() {
            // Invokes CantDelete. The empty type array selects the parameterless overload, as for
            // the other actions in this class.
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((global::System.Web.Mvc.ActionResult)(m_privateObject.Invoke("CantDelete", a, b)));
        }
    }
}
