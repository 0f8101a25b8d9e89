/*
 * Gives test code typed access to the admin-area model classes of the SPM.Web assembly through
 * reflection instead of direct member references. Each accessor class resolves its target type
 * once, in a static constructor, into a static PrivateType. Each instance wraps one target object
 * in a PrivateObject handed to the BaseShadow base. Every property getter and setter forwards to
 * the target's get_X or set_X method through Invoke, passing the parameter types that select the
 * method and the arguments boxed in an object array. A test either builds the PrivateObject itself
 * or calls AttachShadow on an existing model instance.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Diagnostics.CodeAnalysis;
using SPM.Entities;
using SPM.Web.Areas.Admin.Models;

namespace SPM.Web.Areas.Admin.Models
{
    /// <summary>
    /// Wraps one PostCommentModel instance and exposes its three string properties. Each read and
    /// write is forwarded by member name to the wrapped object.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.PostCommentModel")]
    public class PostCommentModel_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every instance of this accessor. It is set once in the static constructor and
        /// reused by each PrivateObject that AttachShadow creates, so member lookups run against
        /// the target model rather than this class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the class is first used. Because the target is named by assembly
        /// display name and full type name as strings, renaming either in SPM.Web breaks resolution
        /// only at run time. An exception thrown here surfaces as a TypeInitializationException on
        /// any later use of the class.
        /// </summary>
        static PostCommentModel_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.PostCommentModel");
        }
        
        /// <summary>
        /// The PrivateObject must wrap an instance of the shadowed model, since every property call
        /// below is forwarded to it by name.
        /// </summary>
        public PostCommentModel_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Hides any inherited ShadowedType with this class's own resolved type, so callers holding
        /// this accessor type get PostCommentModel's PrivateType.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing instance rather than creating one. For example, AttachShadow(model)
        /// followed by setting commentContent changes that same model object, because the
        /// PrivateObject points at the instance passed in.
        /// </summary>
        public new static PostCommentModel_Accessor AttachShadow(object instance)
        {
            return new PostCommentModel_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        [ShadowingAttribute("commentContent")]
        public string commentContent
        {
            // In every case shown, the number after @ equals the accessor's parameter count: @0
            // for getters and @1 for setters.
            [ShadowingAttribute("get_commentContent@0")]
            get
            {
                // Empty type and argument arrays make Invoke select the parameterless getter.
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // Invoke returns object, so the result is cast back to string. A null property
                // value stays null through this cast.
                return ((string)(m_privateObject.Invoke("get_commentContent", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_commentContent@1")]
            set
            {
                // The setter is found by its name plus this one-element type list, so the type
                // placed in paramsArray[0] must match the target property's declared type.
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                // The value travels as the single argument. A null string is passed through as-is,
                // and the type array still identifies the setter.
                objectArray[0] = value;
                m_privateObject.Invoke("set_commentContent", paramsArray, objectArray);
            }
        }
        
        /// <summary>
        /// commentTime is declared as string on the target, so tests read and write it as text, not
        /// as a DateTime.
        /// </summary>
        [ShadowingAttribute("commentTime")]
        public string commentTime
        {
            [ShadowingAttribute("get_commentTime@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // Same forwarding as commentContent: a parameterless get_commentTime call whose
                // object result is cast to string.
                return ((string)(m_privateObject.Invoke("get_commentTime", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_commentTime@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                m_privateObject.Invoke("set_commentTime", paramsArray, objectArray);
            }
        }
        
        /// <summary>
        /// email is forwarded unchanged. Nothing here checks its format; any string reaches the
        /// target setter.
        /// </summary>
        [ShadowingAttribute("email")]
        public string email
        {
            [ShadowingAttribute("get_email@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_email", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_email@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // The arrays are rebuilt on every call, so concurrent accessor calls share no
                // argument storage.
                m_privateObject.Invoke("set_email", paramsArray, objectArray);
            }
        }
    }
    
    /// <summary>
    /// Exposes no typed properties. It only resolves SearchEventModel and wraps instances, so tests
    /// that need its members must go through the PrivateObject.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.SearchEventModel")]
    public class SearchEventModel_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static SearchEventModel_Accessor()
        {
            // Resolved by name the same way as the other accessors; the model's type name is the
            // only part that differs.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SearchEventModel");
        }
        
        public SearchEventModel_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public new static SearchEventModel_Accessor AttachShadow(object instance)
        {
            // Returns a new accessor each call; two attachments to one model both forward to that
            // same instance.
            return new SearchEventModel_Accessor(new PrivateObject(instance, m_privateType));
        }
    }
    
    /// <summary>
    /// Wraps AddEventModel, which has three string fields and a non-nullable DateTime eventDate.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.AddEventModel")]
    public class AddEventModel_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static AddEventModel_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.AddEventModel");
        }
        
        public AddEventModel_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public new static AddEventModel_Accessor AttachShadow(object instance)
        {
            return new AddEventModel_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        /// Field names here match the target's property names exactly. The getter and setter method
        /// names are built from them, so a mismatch is found only when Invoke runs.
        /// </summary>
        [ShadowingAttribute("eventTypeName")]
        public string eventTypeName
        {
            [ShadowingAttribute("get_eventTypeName@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // Reads eventTypeName through its parameterless getter and casts the object result
                // to string.
                return ((string)(m_privateObject.Invoke("get_eventTypeName", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventTypeName@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                m_privateObject.Invoke("set_eventTypeName", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventTitle")]
        public string eventTitle
        {
            [ShadowingAttribute("get_eventTitle@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // Same pattern as eventTypeName: zero parameter types select get_eventTitle.
                return ((string)(m_privateObject.Invoke("get_eventTitle", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventTitle@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Passes the title as the sole argument to set_eventTitle.
                m_privateObject.Invoke("set_eventTitle", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventContent")]
        public string eventContent
        {
            [ShadowingAttribute("get_eventContent@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_eventContent", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventContent@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Content is forwarded without length or null checks.
                m_privateObject.Invoke("set_eventContent", paramsArray, objectArray);
            }
        }
        
        /// <summary>
        /// Unlike EditEventModel_Accessor, where eventDate is a string, this property is a
        /// DateTime. Tests must therefore pass a date value here and text there.
        /// </summary>
        [ShadowingAttribute("eventDate")]
        public System.DateTime eventDate
        {
            [ShadowingAttribute("get_eventDate@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // The object result is unboxed to DateTime. This relies on the target property
                // being a DateTime; a boxed value of any other type would fail the unboxing.
                return ((System.DateTime)(m_privateObject.Invoke("get_eventDate", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventDate@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                // typeof(System.DateTime) matches the setter's parameter. The assignment below
                // boxes the value into objectArray.
                paramsArray[0] = typeof(System.DateTime);
                objectArray[0] = value;
                m_privateObject.Invoke("set_eventDate", paramsArray, objectArray);
            }
        }
    }
    
    /// <summary>
    /// Wraps EditEventModel, which carries the same three string fields as AddEventModel. Its
    /// eventDate is a string, and it adds an int eventId identifying the event.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.EditEventModel")]
    public class EditEventModel_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static EditEventModel_Accessor()
        {
            // Resolution happens once per test run for this class, independent of the other
            // accessors' static constructors.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.EditEventModel");
        }
        
        public EditEventModel_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public new static EditEventModel_Accessor AttachShadow(object instance)
        {
            return new EditEventModel_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        [ShadowingAttribute("eventTypeName")]
        public string eventTypeName
        {
            [ShadowingAttribute("get_eventTypeName@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // String cast of the getter result, as in AddEventModel_Accessor.
                return ((string)(m_privateObject.Invoke("get_eventTypeName", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventTypeName@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                m_privateObject.Invoke("set_eventTypeName", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventTitle")]
        public string eventTitle
        {
            [ShadowingAttribute("get_eventTitle@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // Forwards to get_eventTitle on the wrapped EditEventModel.
                return ((string)(m_privateObject.Invoke("get_eventTitle", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventTitle@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Forwards the new title to set_eventTitle.
                m_privateObject.Invoke("set_eventTitle", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventContent")]
        public string eventContent
        {
            [ShadowingAttribute("get_eventContent@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_eventContent", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventContent@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Forwards content with a string parameter type.
                m_privateObject.Invoke("set_eventContent", paramsArray, objectArray);
            }
        }
        
        /// <summary>
        /// Declared as string, so a test sets a textual date such as one formatted from a DateTime.
        /// Any parsing happens in the target, not here.
        /// </summary>
        [ShadowingAttribute("eventDate")]
        public string eventDate
        {
            [ShadowingAttribute("get_eventDate@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_eventDate", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventDate@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // The string type in paramsArray must stay in step with the target; changing the
                // model's eventDate to DateTime would make this lookup miss.
                m_privateObject.Invoke("set_eventDate", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventId")]
        public int eventId
        {
            [ShadowingAttribute("get_eventId@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // The boxed int result is unboxed to int. A boxed value of any other type would
                // fail this unboxing.
                return ((int)(m_privateObject.Invoke("get_eventId", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventId@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                // Example: setting eventId = 5 stores typeof(int) here and a boxed 5 in
                // objectArray[0]. Invoke("set_eventId", ...) then calls the target's setter with
                // 5.
                paramsArray[0] = typeof(int);
                objectArray[0] = value;
                m_privateObject.Invoke("set_eventId", paramsArray, objectArray);
            }
        }
    }
    
    /// <summary>
    /// The target type name is used as spelled here. The accessor wraps DeletetEventModel instances
    /// and exposes no properties.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.DeletetEventModel")]
    public class DeletetEventModel_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static DeletetEventModel_Accessor()
        {
            // This string must carry the same spelling as the target class for resolution to
            // succeed.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.DeletetEventModel");
        }
        
        public DeletetEventModel_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public new static DeletetEventModel_Accessor AttachShadow(object instance)
        {
            return new DeletetEventModel_Accessor(new PrivateObject(instance, m_privateType));
        }
    }
    
    /// <summary>
    /// Wraps SelectEventModel. Here eventId is an int while eventTypeId is a string, and eventDate
    /// is a nullable DateTime, so tests can leave the date empty.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.SelectEventModel")]
    public class SelectEventModel_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static SelectEventModel_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SelectEventModel");
        }
        
        public SelectEventModel_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public new static SelectEventModel_Accessor AttachShadow(object instance)
        {
            return new SelectEventModel_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        [ShadowingAttribute("eventId")]
        public int eventId
        {
            [ShadowingAttribute("get_eventId@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // Unboxes the getter's result to int.
                return ((int)(m_privateObject.Invoke("get_eventId", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventId@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(int);
                objectArray[0] = value;
                // Passes the boxed id with an int parameter type to select set_eventId.
                m_privateObject.Invoke("set_eventId", paramsArray, objectArray);
            }
        }
        
        /// <summary>
        /// eventTypeId is a string on this model even though eventId is an int; tests pass the type
        /// id as text.
        /// </summary>
        [ShadowingAttribute("eventTypeId")]
        public string eventTypeId
        {
            [ShadowingAttribute("get_eventTypeId@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_eventTypeId", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventTypeId@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Forwards the text id unchanged to the target setter.
                m_privateObject.Invoke("set_eventTypeId", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventTitle")]
        public string eventTitle
        {
            [ShadowingAttribute("get_eventTitle@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_eventTitle", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventTitle@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Forwards the title with a string parameter type, as in the other event
                // accessors.
                m_privateObject.Invoke("set_eventTitle", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventContent")]
        public string eventContent
        {
            [ShadowingAttribute("get_eventContent@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_eventContent", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventContent@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Forwards content to set_eventContent.
                m_privateObject.Invoke("set_eventContent", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventTypeName")]
        public string eventTypeName
        {
            [ShadowingAttribute("get_eventTypeName@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                return ((string)(m_privateObject.Invoke("get_eventTypeName", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventTypeName@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                paramsArray[0] = typeof(string);
                objectArray[0] = value;
                // Forwards the type name; this model holds both eventTypeId and eventTypeName.
                m_privateObject.Invoke("set_eventTypeName", paramsArray, objectArray);
            }
        }
        
        [ShadowingAttribute("eventDate")]
        public System.Nullable<System.DateTime> eventDate
        {
            [ShadowingAttribute("get_eventDate@0")]
            get
            {
                System.Type[] paramsArray = new System.Type[0];
                object[] objectArray = new object[0];
                // A nullable date with no value arrives from Invoke as null, and casting null to
                // DateTime? yields a null result instead of throwing, unlike the DateTime cast in
                // AddEventModel_Accessor.
                return ((System.Nullable<System.DateTime>)(m_privateObject.Invoke("get_eventDate", paramsArray, objectArray)));
            }
            [ShadowingAttribute("set_eventDate@1")]
            set
            {
                System.Type[] paramsArray = new System.Type[1];
                object[] objectArray = new object[1];
                // typeof(DateTime?) selects the setter that takes a nullable date. Because the
                // type is given explicitly, assigning null still finds the method.
                paramsArray[0] = typeof(System.Nullable<System.DateTime>);
                objectArray[0] = value;
                m_privateObject.Invoke("set_eventDate", paramsArray, objectArray);
            }
        }
    }
}
