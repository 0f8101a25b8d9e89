using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Reflection;
using SPM.Web;
using SPM.Web.Areas;
using SPM.Web.Controllers;
using SPM.Web.Helpers;
using SPM.Web.SettingProvider;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.CustomAuthorize;
using SPM.Web.Areas.Faculty.Controllers;
using SPM.Web.Areas.Faculty.Models;
using SPM.Web.Areas.Manager.Controllers;
using SPM.Web.Areas.Manager.Models;
using SPM.Web.Areas.Student.Controllers;
using SPM.Web.Areas.Student.Models;
using SPM.DAOs;
using SPM.Entities;

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// Wrapper over a MilestoneModel instance. The attribute names the target type by its full
    /// name, which must match the string passed to PrivateType below.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.MilestoneModel")]
    public class MilestoneModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        /// <summary>
        /// Holds the reflected MilestoneModel type, shared by all wrappers of this class. It is set
        /// once by the static constructor and read by AttachShadow and ShadowedType.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Runs once, before any static member or instance of this wrapper is first used. Any
        /// exception thrown here reaches callers wrapped in TypeInitializationException, and the
        /// wrapper stays unusable for the rest of the AppDomain.
        /// </summary>
        static MilestoneModel_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.MilestoneModel");
        }

        /// <summary>
        /// Accepts any PrivateObject a test has built itself; base(a) stores it as m_privateObject,
        /// which every property below then calls through.
        /// </summary>
        public MilestoneModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        /// Exposes the reflected type so a test can reach static members, for example through
        /// PrivateType.InvokeStatic or GetStaticField, without an instance.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Usual entry point: pairs the given MilestoneModel instance with m_privateType so member
        /// lookups are made against that type, then wraps the result in a new accessor.
        /// </summary>
        public static MilestoneModel_Accessor AttachShadow(object a)
        {
            return new MilestoneModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// The attribute names the target property; each accessor below also carries the name of
        /// the CLR accessor method it calls, with a suffix equal to the number of arguments it
        /// passes.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("milestoneID")]
        public int milestoneID
        {
            // Empty type and argument arrays select the parameterless get_milestoneID method on
            // the wrapped object.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_milestoneID@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                ;
                ;
                // Invoke returns object, so the boxed int is unboxed here; for example, a stored
                // milestoneID of 7 comes back as a boxed 7 and is returned as int 7.
                return ((int)(m_privateObject.Invoke("get_milestoneID", param, p)));
            }

            // The single-entry type array holding typeof(int) picks the one-argument
            // set_milestoneID; the value is boxed into the argument array.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_milestoneID@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(int) };
                object[] p = new object[1] { value };

                ;
                // The setter's return value is discarded; the change is visible on the wrapped
                // object, and a later read of milestoneID goes back through get_milestoneID.
                m_privateObject.Invoke("set_milestoneID", param, p);
                ;
            }
        }

        /// <summary>
        /// String property; because string is a reference type, a null description passes through
        /// the setter and comes back from the getter as null without any exception from the casts
        /// here.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("milestoneDescription")]
        public string milestoneDescription
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_milestoneDescription@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                // Casting a null result to string yields null, so an unset description reads as
                // null rather than failing.
                string returnValue = ((string)(m_privateObject.Invoke("get_milestoneDescription", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_milestoneDescription@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_milestoneDescription", param, p);
                ;
            }
        }

        /// <summary>
        /// DateTime is a value type, so both directions box and unbox it; the whole struct,
        /// including its Kind, travels through the object arrays.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("endTime")]
        public System.DateTime endTime
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_endTime@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                ;
                ;
                // Unboxes the returned DateTime; the cast requires the target getter to return
                // exactly DateTime.
                return ((global::System.DateTime)(m_privateObject.Invoke("get_endTime", param, p)));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_endTime@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(global::System.DateTime) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_endTime", param, p);
                ;
            }
        }

        /// <summary>
        /// Integer property read and written the same way as milestoneID, by calling get_deadlineID
        /// and set_deadlineID on the wrapped object.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("deadlineID")]
        public int deadlineID
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_deadlineID@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                ;
                ;
                return ((int)(m_privateObject.Invoke("get_deadlineID", param, p)));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_deadlineID@1")]
            set
            {
                // The lookup matches on the declared parameter type, so typeof(int) here must
                // match the setter's signature exactly.
                global::System.Type[] param = new global::System.Type[1] { typeof(int) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_deadlineID", param, p);
                ;
            }
        }
    }

    /// <summary>
    /// Wrapper over a DeadlineDetailModel instance, whose properties hold a deadline, one milestone
    /// and a list of milestones.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.DeadlineDetailModel")]
    public class DeadlineDetailModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static DeadlineDetailModel_Accessor()
        {
            // Resolves DeadlineDetailModel by name once; the same assembly identity rule as for
            // MilestoneModel applies.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.DeadlineDetailModel");
        }

        public DeadlineDetailModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps a DeadlineDetailModel created by the test or returned by code under test; the
        /// wrapper reads and writes that same instance.
        /// </summary>
        public static DeadlineDetailModel_Accessor AttachShadow(object a)
        {
            return new DeadlineDetailModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Returns the real DeadlineModels object, not an accessor; a test that needs reflection
        /// access to it must wrap it separately.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("deadline")]
        public DeadlineModels deadline
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_deadline@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                // A null deadline is returned as null; otherwise the returned object must be a
                // DeadlineModels or the cast throws InvalidCastException.
                DeadlineModels returnValue = ((DeadlineModels)(m_privateObject.Invoke("get_deadline", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_deadline@1")]
            set
            {
                // typeof(DeadlineModels) identifies the setter even when value is null, because a
                // null argument carries no runtime type of its own.
                global::System.Type[] param = new global::System.Type[1] { typeof(DeadlineModels) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_deadline", param, p);
                ;
            }
        }

        /// <summary>
        /// Returns the real MilestoneModel; passing it to MilestoneModel_Accessor.AttachShadow
        /// gives the typed reflection access defined at the top of this file.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("milestone")]
        public MilestoneModel milestone
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_milestone@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                MilestoneModel returnValue = ((MilestoneModel)(m_privateObject.Invoke("get_milestone", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_milestone@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(MilestoneModel) };
                // The instance a test assigns is placed in the argument array and handed to
                // set_milestone unchanged.
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_milestone", param, p);
                ;
            }
        }

        /// <summary>
        /// List of milestones; both directions move the List object itself through reflection, so
        /// the getter's result is whatever list instance get_listMilestone returns.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("listMilestone")]
        public global::System.Collections.Generic.List<MilestoneModel> listMilestone
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_listMilestone@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                // A null list comes back as null; an empty list comes back as a list with Count 0,
                // so tests can tell the two apart.
                global::System.Collections.Generic.List<MilestoneModel> returnValue = ((global::System.Collections.Generic.List<MilestoneModel>)(m_privateObject.Invoke("get_listMilestone", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_listMilestone@1")]
            set
            {
                // The closed generic type List<MilestoneModel> must match the setter's parameter
                // type exactly for the method lookup to succeed.
                global::System.Type[] param = new global::System.Type[1] { typeof(System.Collections.Generic.List<MilestoneModel>) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_listMilestone", param, p);
                ;
            }
        }
    }
}
namespace SPM.Web.Areas.CustomAuthorize
{
    /// <summary>
    /// Wrapper over ManagerOnlyAttribute that exposes its authorization methods and its ctx field
    /// to tests.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.CustomAuthorize.ManagerOnlyAttribute")]
    public class ManagerOnlyAttribute_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static ManagerOnlyAttribute_Accessor()
        {
            // Resolves the attribute type by its full name in the CustomAuthorize namespace within
            // the same SPM.Web assembly.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.CustomAuthorize.ManagerOnlyAttribute");
        }

        public ManagerOnlyAttribute_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// A test can construct the attribute itself and wrap it here, then call AuthorizeCore
        /// directly instead of going through a request.
        /// </summary>
        public static ManagerOnlyAttribute_Accessor AttachShadow(object a)
        {
            return new ManagerOnlyAttribute_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Calls the attribute's AuthorizeCore with the given context and returns its bool
        /// decision, unboxed from the object Invoke returns.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AuthorizeCore@1")]
        public bool AuthorizeCore(System.Web.HttpContextBase httpContext)
        {
            // The lookup uses the declared HttpContextBase type rather than the argument's runtime
            // type, so a test can pass any subclass, such as a hand-written fake, and still reach
            // this overload.
            global::System.Type[] param = new global::System.Type[1] { typeof(System.Web.HttpContextBase) };
            object[] p = new object[1] { httpContext };

            // The cast to bool throws if Invoke returns null, so a target method that cannot
            // return a value would fail here rather than yield false.
            bool returnValue = ((bool)(m_privateObject.Invoke("AuthorizeCore", param, p)));
            ;
            return returnValue;
        }

        /// <summary>
        /// Calls HandleUnauthorizedRequest for its side effects; nothing is returned, so a test
        /// checks the outcome on the filterContext it passed in.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HandleUnauthorizedRequest@1")]
        public void HandleUnauthorizedRequest(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // AuthorizationContext is given as the parameter type to select the single-argument
            // overload by that declared type.
            global::System.Type[] param = new global::System.Type[1] { typeof(System.Web.Mvc.AuthorizationContext) };
            object[] p = new object[1] { filterContext };

            ;
            m_privateObject.Invoke("HandleUnauthorizedRequest", param, p);
            ;
        }

        /// <summary>
        /// ctx is a field, not a property, so it is read and written by field name, with no
        /// parameter types, since a field name cannot be overloaded.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                // Reads the current data context from the wrapped attribute; a field that has not
                // been assigned comes back as null.
                return ((SPMDataClassDataContext)(m_privateObject.GetField("ctx")));
            }
            set
            {
                // Lets a test put its own SPMDataClassDataContext into the attribute; if the
                // attribute reads ctx, setting it before calling AuthorizeCore decides what that
                // call sees.
                m_privateObject.SetField("ctx", value);
            }
        }
    }

}
namespace SPM.Web.Areas.Student.Controllers
{
    /// <summary>
    /// Wrapper over the Student area's GeneralController; it derives from the BaseController
    /// accessor, so the same wrapped instance serves both classes' members.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Student.Controllers.GeneralController")]
    public class GeneralController_Accessor : SPM.Web.Controllers.BaseController_Accessor
    {

        /// <summary>
        /// This class's own reflected type, used by its AttachShadow so that lookups are made
        /// against GeneralController.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static GeneralController_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Controllers.GeneralController");
        }

        /// <summary>
        /// Passes the PrivateObject up the accessor chain, so the base accessor's members and those
        /// below share one m_privateObject.
        /// </summary>
        public GeneralController_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps a GeneralController instance the test has built; the action methods below then run
        /// on that controller.
        /// </summary>
        public static GeneralController_Accessor AttachShadow(object a)
        {
            return new GeneralController_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Runs the controller's parameterless Index action and returns its ActionResult unchanged;
        /// a test casts it to the concrete result type it expects.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Index@0")]
        public System.Web.Mvc.ActionResult Index()
        {
            global::System.Type[] param = new global::System.Type[0] { };
            ;
            object[] p = new object[0] { };

            // Only the base ActionResult type is checked here; any subclass returned by the action
            // passes this cast.
            System.Web.Mvc.ActionResult returnValue = ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", param, p)));
            ;
            return returnValue;
        }

        /// <summary>
        /// Runs the parameterless NotFound action the same way as Index, with empty type and
        /// argument arrays.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NotFound@0")]
        public System.Web.Mvc.ActionResult NotFound()
        {
            global::System.Type[] param = new global::System.Type[0] { };
            ;
            object[] p = new object[0] { };

            System.Web.Mvc.ActionResult returnValue = ((System.Web.Mvc.ActionResult)(m_privateObject.Invoke("NotFound", param, p)));
            ;
            return returnValue;
        }
    }

}
namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// Wrapper over the Faculty ChangePasswordModel, giving tests read and write access to its
    /// three password strings.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.Models.ChangePasswordModel")]
    public class ChangePasswordModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static ChangePasswordModel_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.ChangePasswordModel");
        }

        public ChangePasswordModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ChangePasswordModel_Accessor AttachShadow(object a)
        {
            return new ChangePasswordModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Reads and writes OldPassword as a plain string; this wrapper adds no validation,
        /// trimming or hashing of its own.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OldPassword")]
        public string OldPassword
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OldPassword@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                // A null password value comes back as null, so a test can check how the model
                // treats a missing field.
                string returnValue = ((string)(m_privateObject.Invoke("get_OldPassword", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OldPassword@1")]
            set
            {
                // typeof(string) selects the one-argument set_OldPassword, and a null value still
                // matches through this type array.
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_OldPassword", param, p);
                ;
            }
        }

        /// <summary>
        /// NewPassword goes through the same get and set calls by name as OldPassword.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NewPassword")]
        public string NewPassword
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_NewPassword@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_NewPassword", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_NewPassword@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_NewPassword", param, p);
                ;
            }
        }

        /// <summary>
        /// ConfirmPassword is read and written independently of NewPassword; nothing in this
        /// wrapper compares the two.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConfirmPassword")]
        public string ConfirmPassword
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ConfirmPassword@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_ConfirmPassword", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ConfirmPassword@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_ConfirmPassword", param, p);
                ;
            }
        }
    }

    /// <summary>
    /// Wrapper over the Faculty UpdateModel, exposing its name, birthday, workplace and phone
    /// number properties.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.Models.UpdateModel")]
    public class UpdateModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static UpdateModel_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.UpdateModel");
        }

        public UpdateModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static UpdateModel_Accessor AttachShadow(object a)
        {
            return new UpdateModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fullName")]
        public string fullName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_fullName@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_fullName", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_fullName@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_fullName", param, p);
                ;
            }
        }

        /// <summary>
        /// Unlike the Student model's birthday, this one is Nullable&lt;DateTime&gt;, so a test can
        /// set and read a missing birthday.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("birthday")]
        public System.Nullable<DateTime> birthday
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_birthday@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                ;
                ;
                // A null result casts to a Nullable<DateTime> with no value, while a boxed
                // DateTime becomes one with a value, so both cases round-trip.
                return ((System.Nullable<DateTime>)(m_privateObject.Invoke("get_birthday", param, p)));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_birthday@1")]
            set
            {
                // Boxing an empty Nullable<DateTime> puts a null reference in the argument array,
                // so only this type array, with the nullable type rather than DateTime, identifies
                // the setter.
                global::System.Type[] param = new global::System.Type[1] { typeof(global::System.Nullable<DateTime>) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_birthday", param, p);
                ;
            }
        }

        /// <summary>
        /// Workplace string, passed by name to get_workPlace and set_workPlace on the wrapped
        /// UpdateModel.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("workPlace")]
        public string workPlace
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_workPlace@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_workPlace", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_workPlace@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_workPlace", param, p);
                ;
            }
        }

        /// <summary>
        /// Phone number string; the wrapper passes it through unchanged, with no format check.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("phoneNumber")]
        public string phoneNumber
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_phoneNumber@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_phoneNumber", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_phoneNumber@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_phoneNumber", param, p);
                ;
            }
        }
    }

}
namespace SPM.Web.Areas.Student.Models
{
    /// <summary>
    /// Wrapper over the Student UserDetailModel; _UserDetailModel_Accessor below derives from it
    /// and inherits all of these properties.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Student.Models.UserDetailModel")]
    public class UserDetailModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static UserDetailModel_Accessor()
        {
            // Resolves UserDetailModel in the Student.Models namespace; the Faculty subclass
            // resolves its own type separately.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Models.UserDetailModel");
        }

        public UserDetailModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static UserDetailModel_Accessor AttachShadow(object a)
        {
            return new UserDetailModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Integer user id, boxed and unboxed through the object arrays in the same way as the
        /// milestone and deadline ids.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userId")]
        public int userId
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_userId@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                ;
                ;
                return ((int)(m_privateObject.Invoke("get_userId", param, p)));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_userId@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(int) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_userId", param, p);
                ;
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fullName")]
        public string fullName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_fullName@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_fullName", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_fullName@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_fullName", param, p);
                ;
            }
        }

        /// <summary>
        /// Non-nullable DateTime here, so get_birthday must return a boxed DateTime, and a null
        /// result would make the unboxing cast throw.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("birthday")]
        public System.DateTime birthday
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_birthday@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                ;
                ;
                return ((global::System.DateTime)(m_privateObject.Invoke("get_birthday", param, p)));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_birthday@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(global::System.DateTime) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_birthday", param, p);
                ;
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("workPlace")]
        public string workPlace
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_workPlace@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_workPlace", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_workPlace@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_workPlace", param, p);
                ;
            }
        }

        /// <summary>
        /// Email string, read and written by name; a null email passes through both directions as
        /// null.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("email")]
        public string email
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_email@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_email", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_email@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_email", param, p);
                ;
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("phoneNumber")]
        public string phoneNumber
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_phoneNumber@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_phoneNumber", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_phoneNumber@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_phoneNumber", param, p);
                ;
            }
        }

        /// <summary>
        /// Role string, passed through unchanged; this wrapper does not check it against any set of
        /// values.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("role")]
        public string role
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_role@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_role", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_role@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_role", param, p);
                ;
            }
        }

        /// <summary>
        /// Department string, accessed by calling get_dept and set_dept on the wrapped object.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("dept")]
        public string dept
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_dept@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_dept", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_dept@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_dept", param, p);
                ;
            }
        }

        /// <summary>
        /// Program string, the last of the user detail properties, handled like the other strings
        /// above.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("program")]
        public string program
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_program@0")]
            get
            {
                global::System.Type[] param = new global::System.Type[0] { };
                ;
                object[] p = new object[0] { };

                string returnValue = ((string)(m_privateObject.Invoke("get_program", param, p)));
                ;
                return returnValue;
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_program@1")]
            set
            {
                global::System.Type[] param = new global::System.Type[1] { typeof(string) };
                object[] p = new object[1] { value };

                ;
                m_privateObject.Invoke("set_program", param, p);
                ;
            }
        }
    }
}
namespace SPM.Web.Areas.Faculty.Models
{
    /// <summary>
    /// Wrapper over the Faculty _UserDetailModel. It adds no members and inherits every property of
    /// UserDetailModel_Accessor, whose calls run on the m_privateObject passed up through base(a).
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.Models._UserDetailModel")]
    public class _UserDetailModel_Accessor : SPM.Web.Areas.Student.Models.UserDetailModel_Accessor
    {

        /// <summary>
        /// Hides the base accessor's static field of the same name, so inside this class
        /// m_privateType refers to _UserDetailModel, not UserDetailModel.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static _UserDetailModel_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models._UserDetailModel");
        }

        public _UserDetailModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Uses this class's m_privateType, so the inherited property calls are looked up against
        /// _UserDetailModel for the wrapped instance.
        /// </summary>
        public static _UserDetailModel_Accessor AttachShadow(object a)
        {
            return new _UserDetailModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
    }
}
