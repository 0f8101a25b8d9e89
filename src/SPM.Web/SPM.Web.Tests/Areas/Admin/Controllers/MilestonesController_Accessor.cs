/*
 * Exposes the members of SPM.Web's admin MilestonesController to unit tests through MSTest's
 * reflection helpers. A PrivateType resolved once by assembly and type name identifies the
 * controller. A test either wraps an existing controller with AttachShadow or passes a
 * PrivateObject to the constructor. Each action method packs its parameter types and arguments
 * into two parallel arrays and calls Invoke by name. Each field property reads or writes the
 * controller's field by name, so every call lands on the wrapped controller instance.
 */
namespace SPM.Web.Areas.Admin.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using SPM.Web.Areas.Admin.Models;
    using SPM.Web.Areas.Manager.Models;
    using SPM.Web.Controllers;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    /// <summary>
    /// The Shadowing string names the type this class stands in for; on each member below, the
    /// number after @ equals that member's parameter count.
    /// </summary>
    [Shadowing("SPM.Web.Areas.Admin.Controllers.MilestonesController")]
    public class MilestonesController_Accessor : BaseController_Accessor
    {
        /// <summary>
        /// Shared by all instances and set once in the static constructor; AttachShadow and
        /// ShadowedType both depend on it being set.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once, before the class is first used; an exception thrown while resolving the
        /// assembly or type here reaches callers as a TypeInitializationException, and the class
        /// stays unusable for the rest of the run.
        /// </summary>
        static MilestonesController_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Controllers.MilestonesController");
        }

        /// <summary>
        /// Hands the wrapper to the base accessor; the members here reach the controller only
        /// through the inherited m_privateObject, so the wrapper must hold a MilestonesController.
        /// </summary>
        public MilestonesController_Accessor(PrivateObject a) : base(a)
        {
        }

        /// <summary>
        /// Gives tests the resolved controller type for static member access without needing an
        /// instance.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing controller, such as one a test has built, and uses m_privateType for
        /// member lookups rather than the object's own runtime type.
        /// </summary>
        public static MilestonesController_Accessor AttachShadow(object a)
        {
            return new MilestonesController_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("Index@0")]
        public ActionResult Index()
        {
            // Zero-length type and argument arrays make Invoke look for the parameterless Index.
            Type[] a = new Type[0];
            object[] b = new object[0];
            // Invoke returns object; a null result passes through the cast as null, while a value
            // that is not an ActionResult throws InvalidCastException.
            return (ActionResult)(object)m_privateObject.Invoke(nameof(Index), a, b);
        }

        [Shadowing("Details@0")]
        public ActionResult Details()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return (ActionResult)(object)m_privateObject.Invoke(nameof(Details), a, b);
        }

        [Shadowing("SeachingDeadline@1")]
        public ActionResult SeachingDeadline(SearchDeadlineModels sdl)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // The type array, not the runtime type of sdl, selects the method, so passing a null
            // sdl still targets the SearchDeadlineModels parameter.
            a[0] = typeof(SearchDeadlineModels);
            b[0] = sdl;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(SeachingDeadline), a, b);
        }

        [Shadowing("Create@0")]
        public ActionResult Create()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return (ActionResult)(object)m_privateObject.Invoke(nameof(Create), a, b);
        }

        /// <summary>
        /// Shares its name with the parameterless Create; the one-element type array holding
        /// DeadlineModels is what makes Invoke choose this overload.
        /// </summary>
        [Shadowing("Create@1")]
        public ActionResult Create(DeadlineModels milestone)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(DeadlineModels);
            b[0] = milestone;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(Create), a, b);
        }

        [Shadowing("ListMilestoneByDeadlineID@1")]
        public ActionResult ListMilestoneByDeadlineID(List<MilestoneModel> list)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // The closed generic type must match the target parameter exactly; a list with any
            // other element type would not be found.
            a[0] = typeof(List<MilestoneModel>);
            b[0] = list;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(ListMilestoneByDeadlineID), a, b);
        }

        [Shadowing("CreateMilstone@1")]
        public ActionResult CreateMilstone(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            // Assigning id into the object array boxes it, and Invoke unboxes it on the way into
            // the controller.
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(CreateMilstone), a, b);
        }

        /// <summary>
        /// Has the same Shadowing key, CreateMilstone@1, as the int overload above, so the key
        /// alone does not separate them; typeof(DeadlineDetailModel) does.
        /// </summary>
        [Shadowing("CreateMilstone@1")]
        public ActionResult CreateMilstone(DeadlineDetailModel dtm)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(DeadlineDetailModel);
            b[0] = dtm;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(CreateMilstone), a, b);
        }

        [Shadowing("EditMilestone@1")]
        public ActionResult EditMilestone(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(EditMilestone), a, b);
        }

        [Shadowing("EditMilestone@1")]
        public ActionResult EditMilestone(MilestoneModel milestone)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // Distinguishes this EditMilestone from the int overload above by parameter type
            // alone, since both take one argument.
            a[0] = typeof(MilestoneModel);
            b[0] = milestone;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(EditMilestone), a, b);
        }

        [Shadowing("ConfirmDeleteMilestone@1")]
        public ActionResult ConfirmDeleteMilestone(int id)
        {
            // Same one-int pattern as the methods around it: for id 5, a holds typeof(int) and b
            // holds a boxed 5, and Invoke calls ConfirmDeleteMilestone(5) on the wrapped
            // controller.
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(ConfirmDeleteMilestone), a, b);
        }

        [Shadowing("DeleteMilestone@1")]
        public ActionResult DeleteMilestone(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(DeleteMilestone), a, b);
        }

        [Shadowing("DeadlineDetail@1")]
        public ActionResult DeadlineDetail(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(DeadlineDetail), a, b);
        }

        [Shadowing("DeadlineDetailFull@1")]
        public ActionResult DeadlineDetailFull(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(DeadlineDetailFull), a, b);
        }

        [Shadowing("EditDeadline@1")]
        public ActionResult EditDeadline(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(EditDeadline), a, b);
        }

        [Shadowing("EditDeadline@1")]
        public ActionResult EditDeadline(DeadlineModels model)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // Selects the EditDeadline that takes a DeadlineModels rather than the int overload
            // just above.
            a[0] = typeof(DeadlineModels);
            b[0] = model;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(EditDeadline), a, b);
        }

        [Shadowing("DeleteDeadline@1")]
        public ActionResult DeleteDeadline(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(DeleteDeadline), a, b);
        }

        [Shadowing("ConfirmDelete@1")]
        public ActionResult ConfirmDelete(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(ConfirmDelete), a, b);
        }

        [Shadowing("Index2@0")]
        public ActionResult Index2()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return (ActionResult)(object)m_privateObject.Invoke(nameof(Index2), a, b);
        }

        [Shadowing("ListsetDayProject@0")]
        public ActionResult ListsetDayProject()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return (ActionResult)(object)m_privateObject.Invoke(nameof(ListsetDayProject), a, b);
        }

        [Shadowing("AddSetDay@0")]
        public ActionResult AddSetDay()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            return (ActionResult)(object)m_privateObject.Invoke(nameof(AddSetDay), a, b);
        }

        [Shadowing("AddSetDay@1")]
        public ActionResult AddSetDay(SetDayEmailModel sdem)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // Picks the one-argument AddSetDay; the parameterless AddSetDay above is reached
            // through empty arrays instead.
            a[0] = typeof(SetDayEmailModel);
            b[0] = sdem;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(AddSetDay), a, b);
        }

        [Shadowing("EditSetDay@1")]
        public ActionResult EditSetDay(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(EditSetDay), a, b);
        }

        [Shadowing("EditSetDay@1")]
        public ActionResult EditSetDay(EditSetdaySentMail editModel)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // Picks EditSetDay taking an EditSetdaySentMail rather than the int overload.
            a[0] = typeof(EditSetdaySentMail);
            b[0] = editModel;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(EditSetDay), a, b);
        }

        [Shadowing("Delete@1")]
        public ActionResult Delete(int? id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // With id null, b[0] is null, and Invoke still reaches Delete(int?) because a[0] is
            // typeof(int?); the Delete(int) below shares the key Delete@1 and is reached only
            // through typeof(int).
            a[0] = typeof(int?);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(Delete), a, b);
        }

        [Shadowing("Delete@1")]
        public ActionResult Delete(int id)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = id;
            return (ActionResult)(object)m_privateObject.Invoke(nameof(Delete), a, b);
        }

        [Shadowing("proManagement")]
        public IProjectManagement proManagement
        {
            get
            {
                // nameof ties the lookup string to this property's name, so renaming the property
                // also changes which controller field is read.
                return (IProjectManagement)(object)m_privateObject.GetField(nameof(proManagement));
            }
            set
            {
                // Writes the given object into the controller's field, so a test can place its own
                // IProjectManagement there before invoking an action.
                m_privateObject.SetField(nameof(proManagement), (object)value);
            }
        }

        [Shadowing("userManagement")]
        public IUserManagement userManagement
        {
            get
            {
                // Same field-by-name pattern as proManagement; the property name userManagement is
                // the field looked up.
                return (IUserManagement)(object)m_privateObject.GetField(nameof(userManagement));
            }
            set
            {
                m_privateObject.SetField(nameof(userManagement), (object)value);
            }
        }

        [Shadowing("reportManagement")]
        public IReportManagement reportManagement
        {
            get
            {
                // Reads the controller's reportManagement field; a field the controller never
                // assigned comes back null.
                return (IReportManagement)(object)m_privateObject.GetField(nameof(reportManagement));
            }
            set
            {
                m_privateObject.SetField(nameof(reportManagement), (object)value);
            }
        }

        [Shadowing("deadlineManagement")]
        public IDeadlineManagement deadlineManagement
        {
            get
            {
                return (IDeadlineManagement)(object)m_privateObject.GetField(nameof(deadlineManagement));
            }
            set
            {
                // Lets a test put its own IDeadlineManagement into the controller before calling
                // the deadline actions.
                m_privateObject.SetField(nameof(deadlineManagement), (object)value);
            }
        }

        [Shadowing("milestoneManagement")]
        public IMilestonesManagement milestoneManagement
        {
            get
            {
                // The lookup uses the property name milestoneManagement, not the interface name
                // IMilestonesManagement.
                return (IMilestonesManagement)(object)m_privateObject.GetField(nameof(milestoneManagement));
            }
            set
            {
                m_privateObject.SetField(nameof(milestoneManagement), (object)value);
            }
        }

        [Shadowing("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                // Returns whatever data context instance the controller's ctx field currently
                // holds, or null if it was never assigned.
                return (SPMDataClassDataContext)(object)m_privateObject.GetField(nameof(ctx));
            }
            set
            {
                m_privateObject.SetField(nameof(ctx), (object)value);
            }
        }

        [Shadowing("viewModel")]
        public SearchDeadlineModels viewModel
        {
            get
            {
                // This is a field stored on the controller instance, separate from the sdl
                // argument passed to SeachingDeadline.
                return (SearchDeadlineModels)(object)m_privateObject.GetField(nameof(viewModel));
            }
            set
            {
                m_privateObject.SetField(nameof(viewModel), (object)value);
            }
        }
    }
}
