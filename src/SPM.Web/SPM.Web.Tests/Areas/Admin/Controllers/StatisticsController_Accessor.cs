/*
 * Exposes the statistics controller's actions and private fields to tests through reflection. The
 * static constructor resolves the target controller type once, and AttachShadow wraps an existing
 * controller in a PrivateObject bound to that type. Each method builds a parameter-type array and
 * an argument array, then invokes the member of the same name. The field properties let a test
 * read or replace the controller's data-access dependencies and data context before calling an
 * action, so replacements must be set first to affect that call. Results come back as object and
 * are cast to the declared return type.
 */
namespace SPM.Web.Areas.Admin.Controllers {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Controllers.StatisticsController")]
    public class StatisticsController_Accessor : SPM.Web.Controllers.BaseController_Accessor {
        
        /// <summary>
        /// Holds the resolved statistics controller type, shared by all instances and used by
        /// AttachShadow to bind wrapped objects.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static StatisticsController_Accessor() {
            // Resolution happens once, on first use of the class. If the assembly and type names
            // no longer match the built assembly, the failure surfaces as a
            // TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Controllers.StatisticsController");
        }
        
        /// <summary>
        /// Passes the wrapper up to the base accessor. Every member below routes its calls through
        /// m_privateObject.
        /// </summary>
        public StatisticsController_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing controller instance together with the resolved type, so member lookups
        /// use that type.
        /// </summary>
        public static StatisticsController_Accessor AttachShadow(object a) {
            return new StatisticsController_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public System.Web.Mvc.ActionResult Index() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            // The cast accepts whatever ActionResult subtype the action returns, and a null return
            // stays null.
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByProgress@0")]
        public System.Web.Mvc.ActionResult StatisticByProgress() {
            // Zero parameter types pick the parameterless StatisticByProgress, distinct from the
            // overload below that takes a report.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByProgress", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByProgress@1")]
        public System.Web.Mvc.ActionResult StatisticByProgress(SPM.Web.Areas.Admin.Models.ProjectStatisticModels report) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            // The explicit type entry selects the one-parameter overload. If report is null, no
            // runtime type could be inferred, so this array is what tells the two
            // StatisticByProgress overloads apart.
            a[0] = typeof(SPM.Web.Areas.Admin.Models.ProjectStatisticModels);
            b[0] = report;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByProgress", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByProgressResult@1")]
        public System.Web.Mvc.ActionResult StatisticByProgressResult(SPM.Web.Areas.Admin.Models.ProjectStatisticModels report) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Admin.Models.ProjectStatisticModels);
            b[0] = report;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByProgressResult", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CountStatisticByProgressResult@1")]
        public void CountStatisticByProgressResult(SPM.Web.Areas.Admin.Models.ProjectStatisticModels report) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Admin.Models.ProjectStatisticModels);
            b[0] = report;
            // The value returned by Invoke is discarded because the target returns void.
            m_privateObject.Invoke("CountStatisticByProgressResult", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByProgressDetail@2")]
        public System.Web.Mvc.ActionResult StatisticByProgressDetail(int id, int role) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(int);
            a[1] = typeof(int);
            // Both ints are boxed into the argument array. The two typeof(int) entries match a
            // target taking two int parameters in this order, so swapping id and role would pass
            // each value to the other parameter.
            b[0] = id;
            b[1] = role;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByProgressDetail", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ListReportDetail@2")]
        public System.Web.Mvc.ActionResult ListReportDetail(int userID, int projectID) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(int);
            a[1] = typeof(int);
            // Order matters here too: userID goes first and projectID second, matching the type
            // array.
            b[0] = userID;
            b[1] = projectID;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ListReportDetail", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByStatus@0")]
        public System.Web.Mvc.ActionResult StatisticByStatus() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByStatus", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByStatus@1")]
        public System.Web.Mvc.ActionResult StatisticByStatus(SPM.Web.Areas.Admin.Models.ProjectStatisticModels report) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Admin.Models.ProjectStatisticModels);
            // As with the progress pair, the declared ProjectStatisticModels type separates this
            // overload from the parameterless StatisticByStatus.
            b[0] = report;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByStatus", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByStatusResult@1")]
        public System.Web.Mvc.ActionResult StatisticByStatusResult(SPM.Web.Areas.Admin.Models.ProjectStatisticModels report) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Admin.Models.ProjectStatisticModels);
            b[0] = report;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByStatusResult", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CountStatisticByStatusResult@1")]
        public void CountStatisticByStatusResult(SPM.Web.Areas.Admin.Models.ProjectStatisticModels report) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Admin.Models.ProjectStatisticModels);
            b[0] = report;
            m_privateObject.Invoke("CountStatisticByStatusResult", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByDuplication@0")]
        public System.Web.Mvc.ActionResult StatisticByDuplication() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByDuplication", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByDuplication@1")]
        public System.Web.Mvc.ActionResult StatisticByDuplication(SPM.Web.Areas.Admin.Models.DuplicationStatisticModels duplication) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            // The duplication actions take DuplicationStatisticModels rather than
            // ProjectStatisticModels, so the type array names that model to find the one-parameter
            // overload.
            a[0] = typeof(SPM.Web.Areas.Admin.Models.DuplicationStatisticModels);
            b[0] = duplication;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByDuplication", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatisticByDuplicationResult@1")]
        public System.Web.Mvc.ActionResult StatisticByDuplicationResult(SPM.Web.Areas.Admin.Models.DuplicationStatisticModels duplication) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Admin.Models.DuplicationStatisticModels);
            b[0] = duplication;
            return ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("StatisticByDuplicationResult", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CountStatisticByDuplicationResult@1")]
        public void CountStatisticByDuplicationResult(SPM.Web.Areas.Admin.Models.DuplicationStatisticModels duplication) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(SPM.Web.Areas.Admin.Models.DuplicationStatisticModels);
            b[0] = duplication;
            m_privateObject.Invoke("CountStatisticByDuplicationResult", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("proManagement")]
        public SPM.DAOs.IManager.IProjectManagement proManagement {
            get {
                // Reads the private field directly, bypassing any property. It returns null when
                // the field holds no reference.
                return ((SPM.DAOs.IManager.IProjectManagement)(m_privateObject.GetField("proManagement")));
            }
            set {
                // Replacing this field lets a test substitute its own IProjectManagement
                // implementation before invoking an action.
                m_privateObject.SetField("proManagement", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userManagement")]
        public SPM.DAOs.IManager.IUserManagement userManagement {
            get {
                return ((SPM.DAOs.IManager.IUserManagement)(m_privateObject.GetField("userManagement")));
            }
            set {
                // Same field-level access as proManagement, for the user-management dependency.
                m_privateObject.SetField("userManagement", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorManagement")]
        public SPM.DAOs.IManager.IMentorManagement mentorManagement {
            get {
                return ((SPM.DAOs.IManager.IMentorManagement)(m_privateObject.GetField("mentorManagement")));
            }
            set {
                m_privateObject.SetField("mentorManagement", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("reportManagement")]
        public SPM.DAOs.IManager.IReportManagement reportManagement {
            get {
                return ((SPM.DAOs.IManager.IReportManagement)(m_privateObject.GetField("reportManagement")));
            }
            set {
                m_privateObject.SetField("reportManagement", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPM.Entities.SPMDataClassDataContext ctx {
            get {
                // Returns the controller's own data context instance, since a reference-type field
                // is read by reference.
                return ((SPM.Entities.SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set {
                m_privateObject.SetField("ctx", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("listPercentage")]
        public int[] listPercentage {
            get {
                // The raw field value comes back as object. A null field yields a null array
                // rather than an exception, because casting null to int[] succeeds.
                object a = m_privateObject.GetField("listPercentage");
                if ((a == null)) {
                    a = ((int[])(a));
                }
                return ((int[])(a));
            }
            set {
                // Assigning replaces the whole array reference. Writing into an array obtained
                // from the getter changes the controller's array in place.
                m_privateObject.SetField("listPercentage", value);
            }
        }
    }
}
