/*
 * Exposes the student SelectProjectModel's properties to tests through reflection, so tests can
 * build and inspect the model without direct member access. A static PrivateType resolves the
 * model type once, and AttachShadow wraps a live instance. Each wrapper property then calls the
 * target's get_ or set_ accessor method by name through the inherited m_privateObject. Values
 * cross as object: ints and the nullable mentor id are boxed on the way in and unboxed by a cast
 * on the way out. The entity-typed properties pass USER, STATUS, DEADLINE and PROJECT_TYPE
 * references straight through.
 */
namespace SPM.Web.Areas.Student.Models
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Entities;

    
    /// <summary>
    /// The tag records the full target type name. Deriving from BaseShadow supplies the
    /// m_privateObject field that every wrapper below uses.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Student.Models.SelectProjectModel")]
    public class SelectProjectModel_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Kept apart from the search model accessor's field of the same name, since a static field
        /// belongs to its own class; this one holds only the SelectProjectModel type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static SelectProjectModel_Accessor()
        {
            // Runs once, before the class is first used. The assembly display name must match the
            // built SPM.Web assembly for the type to be found.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Models.SelectProjectModel");
        }
        
        /// <summary>
        /// The PrivateObject should wrap a SelectProjectModel, because every name-based Invoke
        /// below looks for accessors that type declares.
        /// </summary>
        public SelectProjectModel_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Gives tests the resolved PrivateType, through which static members of the model can be
        /// reached.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs the passed object with m_privateType, which is the usual way to get a wrapper
        /// around an existing model instance.
        /// </summary>
        public static SelectProjectModel_Accessor AttachShadow(object a)
        {
            return new global::SPM.Web.Areas.Student.Models.SelectProjectModel_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// These three search property names also appear on the search model, but these wrappers
        /// act on a SelectProjectModel instance and resolve against that type.
        /// </summary>
        [ShadowingAttribute(@"searchProjectName")]
        public string searchProjectName
        {
            [ShadowingAttribute(@"get_searchProjectName@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_searchProjectName", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_searchProjectName@1")]
            set
            {
                // Both arrays are filled at index 0. The declared string type picks
                // set_searchProjectName, and the value is passed as given, null included.
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_searchProjectName", paramTypes, args);
            }
        }
        
        [ShadowingAttribute(@"searchMentor")]
        public string searchMentor
        {
            // Empty arrays resolve get_searchMentor, the getter's runtime name. This works only
            // while the target declares searchMentor as a property rather than a plain field.
            [ShadowingAttribute(@"get_searchMentor@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_searchMentor", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_searchMentor@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_searchMentor", paramTypes, args);
            }
        }
        
        /// <summary>
        /// The status is held here as a string. statusId and statusClass below hold it as an int
        /// and as a STATUS entity, and these wrappers keep no link between the three.
        /// </summary>
        [ShadowingAttribute(@"searchProjectStatus")]
        public string searchProjectStatus
        {
            [ShadowingAttribute(@"get_searchProjectStatus@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_searchProjectStatus", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_searchProjectStatus@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_searchProjectStatus", paramTypes, args);
            }
        }
        
        /// <summary>
        /// Integer properties come back as a boxed object that the (int) cast unboxes. For example,
        /// a stored 42 returns as 42, while a null return would throw on unboxing.
        /// </summary>
        [ShadowingAttribute(@"projectId")]
        public int projectId
        {
            [ShadowingAttribute(@"get_projectId@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((int)(m_privateObject.Invoke("get_projectId", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_projectId@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                // Writing 42 boxes it into args[0], and typeof(int) in paramTypes makes the int
                // setter the one matched.
                paramTypes[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_projectId", paramTypes, args);
            }
        }
        
        /// <summary>
        /// userId follows the same boxing round trip as projectId: boxed into args on set, unboxed
        /// by the cast on get.
        /// </summary>
        [ShadowingAttribute(@"userId")]
        public int userId
        {
            [ShadowingAttribute(@"get_userId@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((int)(m_privateObject.Invoke("get_userId", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_userId@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_userId", paramTypes, args);
            }
        }
        
        /// <summary>
        /// statusId and deadlineId share that int pattern. Neither wrapper substitutes a default,
        /// so any value the target returns is passed straight through the cast.
        /// </summary>
        [ShadowingAttribute(@"statusId")]
        public int statusId
        {
            [ShadowingAttribute(@"get_statusId@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((int)(m_privateObject.Invoke("get_statusId", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_statusId@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_statusId", paramTypes, args);
            }
        }
        
        [ShadowingAttribute(@"deadlineId")]
        public int deadlineId
        {
            [ShadowingAttribute(@"get_deadlineId@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((int)(m_privateObject.Invoke("get_deadlineId", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_deadlineId@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_deadlineId", paramTypes, args);
            }
        }
        
        /// <summary>
        /// mentorName is a plain string, unlike mentorId below, which is a nullable int.
        /// </summary>
        [ShadowingAttribute(@"mentorName")]
        public string mentorName
        {
            [ShadowingAttribute(@"get_mentorName@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_mentorName", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_mentorName@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_mentorName", paramTypes, args);
            }
        }
        
        /// <summary>
        /// The nullable int survives the round trip: a stored null comes back as null without
        /// throwing, and a stored 7 comes back as 7.
        /// </summary>
        [ShadowingAttribute(@"mentorId")]
        public System.Nullable<int> mentorId
        {
            [ShadowingAttribute(@"get_mentorId@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((System.Nullable<int>)(m_privateObject.Invoke("get_mentorId", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_mentorId@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                // typeof(System.Nullable<int>) is what matches set_mentorId. Setting 7 boxes it as
                // a plain int and setting null passes a null reference, and reflection accepts
                // both for the int? parameter.
                paramTypes[0] = typeof(System.Nullable<int>);
                args[0] = value;
                m_privateObject.Invoke("set_mentorId", paramTypes, args);
            }
        }
        
        /// <summary>
        /// The getter's string cast passes a null fullName through unchanged instead of throwing.
        /// </summary>
        [ShadowingAttribute(@"fullName")]
        public string fullName
        {
            [ShadowingAttribute(@"get_fullName@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_fullName", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_fullName@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_fullName", paramTypes, args);
            }
        }
        
        [ShadowingAttribute(@"statusName")]
        public string statusName
        {
            [ShadowingAttribute(@"get_statusName@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_statusName", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_statusName@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_statusName", paramTypes, args);
            }
        }
        
        /// <summary>
        /// projectName is stored apart from searchProjectName above; the two are separate accessors
        /// on the target.
        /// </summary>
        [ShadowingAttribute(@"projectName")]
        public string projectName
        {
            [ShadowingAttribute(@"get_projectName@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_projectName", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_projectName@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_projectName", paramTypes, args);
            }
        }
        
        /// <summary>
        /// projectType is a string, while projectTypeClass further down carries the PROJECT_TYPE
        /// entity.
        /// </summary>
        [ShadowingAttribute(@"projectType")]
        public string projectType
        {
            [ShadowingAttribute(@"get_projectType@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_projectType", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_projectType@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_projectType", paramTypes, args);
            }
        }
        
        [ShadowingAttribute(@"projectAbstract")]
        public string projectAbstract
        {
            [ShadowingAttribute(@"get_projectAbstract@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_projectAbstract", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_projectAbstract@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_projectAbstract", paramTypes, args);
            }
        }
        
        /// <summary>
        /// descriptionDeadline is a string, separate from deadlineId and deadLineClass, and these
        /// wrappers do not convert between them.
        /// </summary>
        [ShadowingAttribute(@"descriptionDeadline")]
        public string descriptionDeadline
        {
            [ShadowingAttribute(@"get_descriptionDeadline@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_descriptionDeadline", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_descriptionDeadline@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_descriptionDeadline", paramTypes, args);
            }
        }
        
        /// <summary>
        /// Held as a string. The wrapper only forwards the value and does no file access of its
        /// own.
        /// </summary>
        [ShadowingAttribute(@"uploadFile")]
        public string uploadFile
        {
            [ShadowingAttribute(@"get_uploadFile@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_uploadFile", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_uploadFile@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_uploadFile", paramTypes, args);
            }
        }
        
        /// <summary>
        /// phone and code below are plain strings, forwarded with no format check in the wrapper.
        /// </summary>
        [ShadowingAttribute(@"phone")]
        public string phone
        {
            [ShadowingAttribute(@"get_phone@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_phone", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_phone@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_phone", paramTypes, args);
            }
        }
        
        [ShadowingAttribute(@"code")]
        public string code
        {
            [ShadowingAttribute(@"get_code@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((string)(m_privateObject.Invoke("get_code", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_code@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_code", paramTypes, args);
            }
        }
        
        /// <summary>
        /// The name publishdedStatus must match the target property exactly, because
        /// get_publishdedStatus and set_publishdedStatus are looked up by that literal text.
        /// </summary>
        [ShadowingAttribute(@"publishdedStatus")]
        public int publishdedStatus
        {
            [ShadowingAttribute(@"get_publishdedStatus@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((int)(m_privateObject.Invoke("get_publishdedStatus", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_publishdedStatus@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_publishdedStatus", paramTypes, args);
            }
        }
        
        /// <summary>
        /// The getter casts the returned object to the USER entity from SPM.Entities and gives null
        /// when the target holds none. The setter passes the reference on without copying it in the
        /// wrapper.
        /// </summary>
        [ShadowingAttribute(@"userClass")]
        public USER userClass
        {
            [ShadowingAttribute(@"get_userClass@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((USER)(m_privateObject.Invoke("get_userClass", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_userClass@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                // typeof(USER) identifies the parameter of set_userClass. A value of any other
                // declared type would not match it.
                paramTypes[0] = typeof(USER);
                args[0] = value;
                m_privateObject.Invoke("set_userClass", paramTypes, args);
            }
        }
        
        /// <summary>
        /// STATUS follows the same reference pattern as userClass, and a null return casts cleanly
        /// to null.
        /// </summary>
        [ShadowingAttribute(@"statusClass")]
        public STATUS statusClass
        {
            [ShadowingAttribute(@"get_statusClass@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((STATUS)(m_privateObject.Invoke("get_statusClass", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_statusClass@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(STATUS);
                args[0] = value;
                m_privateObject.Invoke("set_statusClass", paramTypes, args);
            }
        }
        
        /// <summary>
        /// deadLineClass spells its name with a capital L, unlike deadlineId, and the get_ and set_
        /// lookups use this exact spelling.
        /// </summary>
        [ShadowingAttribute(@"deadLineClass")]
        public DEADLINE deadLineClass
        {
            [ShadowingAttribute(@"get_deadLineClass@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((DEADLINE)(m_privateObject.Invoke("get_deadLineClass", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_deadLineClass@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(DEADLINE);
                args[0] = value;
                m_privateObject.Invoke("set_deadLineClass", paramTypes, args);
            }
        }
        
        /// <summary>
        /// PROJECT_TYPE comes from SPM.Entities. Its getter cast throws if the target returns an
        /// object of another type.
        /// </summary>
        [ShadowingAttribute(@"projectTypeClass")]
        public PROJECT_TYPE projectTypeClass
        {
            [ShadowingAttribute(@"get_projectTypeClass@0")]
            get
            {
                object[] args = new object[0];
                System.Type[] paramTypes = new System.Type[0];
                return ((PROJECT_TYPE)(m_privateObject.Invoke("get_projectTypeClass", paramTypes, args)));
            }
            [ShadowingAttribute(@"set_projectTypeClass@1")]
            set
            {
                object[] args = new object[1];
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(PROJECT_TYPE);
                args[0] = value;
                // set_projectTypeClass returns nothing, so the Invoke result is discarded, as in
                // every setter wrapper here.
                m_privateObject.Invoke("set_projectTypeClass", paramTypes, args);
            }
        }
    }
}
