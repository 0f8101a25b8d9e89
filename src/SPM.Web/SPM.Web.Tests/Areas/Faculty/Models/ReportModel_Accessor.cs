/*
 * Exposes the members of SPM.Web.Areas.Faculty.Models.ReportModel to unit tests through
 * reflection: sixteen strings, three ints, a nullable int and a nullable DateTime. As in the other
 * accessors, the static constructor resolves the type once, and AttachShadow wraps an instance in
 * a PrivateObject that BaseShadow keeps as m_privateObject. Each property forwards to get_Name or
 * set_Name through Invoke with explicit parameter types. The plain int members are unboxed
 * directly, while userID and time go through Nullable casts, so a null from the target reads back
 * as a value-less nullable instead of throwing.
 */
namespace SPM.Web.Areas.Faculty.Models{
    
    
    /// <summary>
    /// Accessor for ReportModel that gives instance-based access to all non-public members.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.Models.ReportModel")]
    public class ReportModel_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// One resolved ReportModel type shared by every accessor instance. It is assigned only in
        /// the static constructor, which runs before any static member or instance is used.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ReportModel_Accessor() {
            // The target is named by text, so a change to its namespace, class name or assembly
            // identity surfaces only when this initializer runs, never at build time.
            ReportModel_Accessor.m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.ReportModel");
        }

        /// <summary>
        /// Initializes a new shadow for the existing shadow instance.
        /// </summary>
        /// <param name="a">Object in which the shadow resides.</param>
        public ReportModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        /// Gets the underlying object type that this class shadows.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the same cached object on every call; it is not rebuilt.
                return ReportModel_Accessor.m_privateType;
            }
        }

        /// <summary>
        /// Accesses the object as a shadow object.
        /// </summary>
        public static ReportModel_Accessor AttachShadow(object a) {
            // Each call produces a new accessor around the given object. The PrivateType argument
            // fixes the type whose members later Invoke calls look up.
            return new ReportModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, ReportModel_Accessor.m_privateType));
        }

        /// <summary>
        /// Gets or sets the searchProjectName Field value.
        /// </summary>
        /// <value>The searchProjectName Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("searchProjectName")]
        public string searchProjectName {
            // Calls the no-parameter get_searchProjectName on the wrapped ReportModel each time.
            // Nothing is stored in the accessor, so reads always show the object's current state.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_searchProjectName@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // A null from the target comes back as null, and the string cast does not throw on
                // it.
                string c = ((string)(this.m_privateObject.Invoke("get_searchProjectName", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_searchProjectName@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // Setting null works: a[0] names string as the parameter type, so the setter is
                // found without inspecting the argument.
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_searchProjectName", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the searchStatus Field value.
        /// </summary>
        /// <value>The searchStatus Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("searchStatus")]
        public string searchStatus {
            // Same no-argument read as searchProjectName, but bound to get_searchStatus. The
            // Invoke string must match the member name exactly, case included.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_searchStatus@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_searchStatus", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_searchStatus@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // Runs the target's set_searchStatus, so any code in that setter executes just as
                // a direct assignment would.
                this.m_privateObject.Invoke("set_searchStatus", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the searchProgress Field value.
        /// </summary>
        /// <value>The searchProgress Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("searchProgress")]
        public string searchProgress {
            // Separate from the progress and progressID members further down. Each accessor
            // property binds to exactly one member by its own name.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_searchProgress@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_searchProgress", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_searchProgress@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // Writes only set_searchProgress; progress and progressID on the same object are
                // left untouched by this call.
                this.m_privateObject.Invoke("set_searchProgress", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the searchTeamlead Field value.
        /// </summary>
        /// <value>The searchTeamlead Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("searchTeamlead")]
        public string searchTeamlead {
            // The lower-case l in Teamlead must stay as written, because a lookup of
            // get_searchTeamLead would not match.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_searchTeamlead@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_searchTeamlead", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_searchTeamlead@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // A string parameter type is declared, so a null team lead value still resolves
                // the setter.
                this.m_privateObject.Invoke("set_searchTeamlead", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the email Field value.
        /// </summary>
        /// <value>The email Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("email")]
        public string email {
            // A plain string read through get_email, with null passed through unchanged.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_email@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_email", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_email@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // The value goes straight to set_email on the wrapped object, and nothing is
                // cached in the accessor.
                this.m_privateObject.Invoke("set_email", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the fullName Field value.
        /// </summary>
        /// <value>The fullName Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fullName")]
        public string fullName {
            // The fullName value is fetched on each read; two reads can differ if the object
            // changes in between.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_fullName@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_fullName", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_fullName@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // One-string-parameter setter, selected by a[0] rather than by the runtime type of
                // value.
                this.m_privateObject.Invoke("set_fullName", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the projectName Field value.
        /// </summary>
        /// <value>The projectName Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectName")]
        public string projectName {
            // DetailsInformationFaculty_Accessor also has a member with this name. This one
            // resolves against ReportModel because Invoke goes through this accessor's
            // m_privateObject.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectName@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_projectName", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectName@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_projectName", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the statusName Field value.
        /// </summary>
        /// <value>The statusName Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("statusName")]
        public string statusName {
            // A string here. ReportModel_Accessor has no numeric status member next to it, unlike
            // the details accessor's statusId.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_statusName@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_statusName", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_statusName@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // Forwards to set_statusName; a null value is passed as null.
                this.m_privateObject.Invoke("set_statusName", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the reportID Field value.
        /// </summary>
        /// <value>The reportID Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("reportID")]
        public int reportID {
            // Value-typed: the boxed int from Invoke is unboxed by the cast. The cast throws
            // InvalidCastException if the target member is ever changed to another type, such as
            // long.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_reportID@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                int c = ((int)(this.m_privateObject.Invoke("get_reportID", a, b)));
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_reportID@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // Only a setter taking int matches; the value is boxed into b[0] below.
                a[0] = typeof(int);
                b[0] = ((int)(value));
                this.m_privateObject.Invoke("set_reportID", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the userID Field value.
        /// </summary>
        /// <value>The userID Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("userID")]
        public global::System.Nullable<int> userID {
            // Nullable int: when the target returns null, Invoke yields a null object, and the
            // Nullable<int> cast turns it into a value with HasValue false rather than throwing,
            // unlike the plain int members.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_userID@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                global::System.Nullable<int> c = ((global::System.Nullable<int>)(this.m_privateObject.Invoke("get_userID", a, b)))
                    ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_userID@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // a[0] must name Nullable<int>, because a boxed null carries no type of its own.
                // typeof(int) would describe a different setter signature.
                a[0] = typeof(global::System.Nullable<int>);
                // Boxing an int? without a value gives a null reference, and one with a value
                // boxes as a plain int. The declared type in a[0] is what lets both reach the same
                // setter.
                b[0] = ((global::System.Nullable<int>)(value));
                this.m_privateObject.Invoke("set_userID", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the projectAbstract Field value.
        /// </summary>
        /// <value>The projectAbstract Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectAbstract")]
        public string projectAbstract {
            // Spelled projectAbstract here and abstractProject in the details accessor. Each
            // string matches only its own target type.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectAbstract@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_projectAbstract", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectAbstract@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // The string value, null included, goes straight to set_projectAbstract.
                this.m_privateObject.Invoke("set_projectAbstract", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the code Field value.
        /// </summary>
        /// <value>The code Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("code")]
        public string code {
            // Also named code on DetailsInformationFaculty_Accessor. The two bind to members of
            // different types and do not share a value.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_code@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_code", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_code@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // typeof(string) fixes the setter overload to look up.
                this.m_privateObject.Invoke("set_code", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the teamName Field value.
        /// </summary>
        /// <value>The teamName Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("teamName")]
        public string teamName {
            // A no-argument read of get_teamName. A null result stays null.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_teamName@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_teamName", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_teamName@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // Forwards to the target's set_teamName, running any logic it contains.
                this.m_privateObject.Invoke("set_teamName", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the projectType Field value.
        /// </summary>
        /// <value>The projectType Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectType")]
        public string projectType {
            // Same name as a member of the details accessor, but resolved on ReportModel through
            // this accessor's cached type.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectType@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_projectType", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectType@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // The parameter type is declared explicitly, so a null project type still finds
                // the setter.
                this.m_privateObject.Invoke("set_projectType", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the teamMembers Field value.
        /// </summary>
        /// <value>The teamMembers Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("teamMembers")]
        public string teamMembers {
            // Plural here, while the details accessor uses teamMember. It is a single string in
            // both cases, not a collection.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_teamMembers@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_teamMembers", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_teamMembers@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // Writes one string value through set_teamMembers.
                this.m_privateObject.Invoke("set_teamMembers", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the projectID Field value.
        /// </summary>
        /// <value>The projectID Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectID")]
        public int projectID {
            // A second plain int member: it is unboxed like reportID, so the target's getter must
            // keep returning int or this cast throws.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectID@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                int c = ((int)(this.m_privateObject.Invoke("get_projectID", a, b)));
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectID@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                // The int is boxed into b[0], and typeof(int) in a[0] selects the setter.
                b[0] = ((int)(value));
                this.m_privateObject.Invoke("set_projectID", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the time Field value.
        /// </summary>
        /// <value>The time Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("time")]
        public global::System.Nullable<global::System.DateTime> time {
            // Nullable DateTime: a null from get_time becomes a DateTime? without a value, and a
            // non-null result unboxes from a boxed DateTime.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_time@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                global::System.Nullable<global::System.DateTime> c = ((global::System.Nullable<global::System.DateTime>)(this.m_privateObject.Invoke("get_time", a, b)))
                    ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_time@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // Declaring Nullable<DateTime> selects the setter whose parameter is DateTime?,
                // which a lookup for plain DateTime would not match.
                a[0] = typeof(global::System.Nullable<global::System.DateTime>);
                b[0] = ((global::System.Nullable<global::System.DateTime>)(value));
                this.m_privateObject.Invoke("set_time", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the title Field value.
        /// </summary>
        /// <value>The title Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("title")]
        public string title {
            // A plain string read through get_title; null passes through.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_title@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_title", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_title@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // Forwards to set_title on the wrapped object with no caching in between.
                this.m_privateObject.Invoke("set_title", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the contents Field value.
        /// </summary>
        /// <value>The contents Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("contents")]
        public string contents {
            // The contents string is fetched in full on each read through get_contents.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_contents@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_contents", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_contents@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // A null contents value still resolves the setter, because a[0] names string.
                this.m_privateObject.Invoke("set_contents", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the progressID Field value.
        /// </summary>
        /// <value>The progressID Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("progressID")]
        public int progressID {
            // The third int member, unboxed like reportID and projectID, so null can never be
            // returned here.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_progressID@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                int c = ((int)(this.m_privateObject.Invoke("get_progressID", a, b)));
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_progressID@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((int)(value));
                // Boxed int passed to set_progressID; only an int-typed setter matches.
                this.m_privateObject.Invoke("set_progressID", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the progress Field value.
        /// </summary>
        /// <value>The progress Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("progress")]
        public string progress {
            // The string progress, kept apart from progressID above and from searchProgress; each
            // is bound by its own exact name.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_progress@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_progress", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_progress@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // Forwards the value to set_progress, so any logic in that setter runs as it would
                // for a direct assignment.
                this.m_privateObject.Invoke("set_progress", a, b);
            }
        }
    }
}
