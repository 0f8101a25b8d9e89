/*
 * Gives tests reflective read and write access to the members of
 * SPM.Web.Areas.Faculty.Models.DetailsInformationFaculty: eight strings, one int and one DateTime.
 * The static constructor resolves the target type once into m_privateType. AttachShadow wraps an
 * instance with that type, and the constructor passes the resulting PrivateObject to BaseShadow,
 * which keeps it as m_privateObject. Each property forwards a get or set to get_Name or set_Name
 * through Invoke, with an explicit type array, so the target member must keep exactly that name
 * and type. The int and DateTime values are boxed on the way in and unboxed on the way out.
 */
namespace SPM.Web.Areas.Faculty.Models{
    using System;  
    
    
    /// <summary>
    /// Accessor for DetailsInformationFaculty that gives instance-based access to all non-public members.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.Models.DetailsInformationFaculty")]
    public class DetailsInformationFaculty_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Static and protected, so all instances share one resolved type and derived accessors can
        /// reach it. The static constructor assigns it before AttachShadow or ShadowedType can run.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static DetailsInformationFaculty_Accessor() {
            // Resolution is by strings, so a renamed class, a changed namespace or a changed
            // assembly identity is noticed only when this initializer runs, not at build time.
            DetailsInformationFaculty_Accessor.m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.DetailsInformationFaculty");
        }

        /// <summary>
        /// Initializes a new shadow for the existing shadow instance.
        /// </summary>
        /// <param name="a">Object in which the shadow resides.</param>
        public DetailsInformationFaculty_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        /// Gets the underlying object type that this class shadows.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the cached PrivateType, which gives access to static members of the
                // target without needing an instance.
                return DetailsInformationFaculty_Accessor.m_privateType;
            }
        }

        /// <summary>
        /// Accesses the object as a shadow object.
        /// </summary>
        public static DetailsInformationFaculty_Accessor AttachShadow(object a) {
            // The PrivateObject is bound to the cached type, so later Invoke calls look members up
            // on DetailsInformationFaculty. A new accessor is created on every call.
            return new DetailsInformationFaculty_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, DetailsInformationFaculty_Accessor.m_privateType));
        }

        /// <summary>
        /// Gets or sets the projectType Field value.
        /// </summary>
        /// <value>The projectType Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectType")]
        public string projectType {
            // Each read is a fresh reflective call on the wrapped object. ReportModel_Accessor
            // also has a projectType, but this one binds to DetailsInformationFaculty because the
            // lookup goes through this accessor's own m_privateObject.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectType@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // A null result from the target casts to a null string without error.
                string c = ((string)(this.m_privateObject.Invoke("get_projectType", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectType@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // typeof(string) picks the one-string-parameter setter even when the value passed
                // is null.
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // The call runs the target's set_projectType, so any logic in that setter executes
                // just as it would for a direct assignment.
                this.m_privateObject.Invoke("set_projectType", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the projectName Field value.
        /// </summary>
        /// <value>The projectName Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectName")]
        public string projectName {
            // The name in the attribute records which member this property stands for. The string
            // passed to Invoke is what the lookup actually uses, so the two must be kept in step.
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
                // Writes go straight to the wrapped object. Nothing is cached, so a following get
                // reads the stored value back through get_projectName.
                this.m_privateObject.Invoke("set_projectName", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the teamName Field value.
        /// </summary>
        /// <value>The teamName Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("teamName")]
        public string teamName {
            // A no-argument call of get_teamName. A null team name is returned as null.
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
                // Only a setter declared with a string parameter matches, because a[0] names
                // string explicitly.
                this.m_privateObject.Invoke("set_teamName", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the teamMember Field value.
        /// </summary>
        /// <value>The teamMember Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("teamMember")]
        public string teamMember {
            // This member is singular teamMember, while ReportModel_Accessor uses teamMembers.
            // Each string must match its own target type's member exactly, including case.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_teamMember@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_teamMember", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_teamMember@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // A null value reaches set_teamMember unchanged, and the declared parameter type
                // still lets the lookup succeed.
                this.m_privateObject.Invoke("set_teamMember", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the abstractProject Field value.
        /// </summary>
        /// <value>The abstractProject Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("abstractProject")]
        public string abstractProject {
            // Spelled abstractProject here and projectAbstract in ReportModel_Accessor. Reflection
            // needs the exact spelling for each target type.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_abstractProject@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_abstractProject", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_abstractProject@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_abstractProject", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the code Field value.
        /// </summary>
        /// <value>The code Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("code")]
        public string code {
            // The name code also exists on ReportModel_Accessor. That accessor reads a different
            // type's member, so the two values are independent.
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
                this.m_privateObject.Invoke("set_code", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the status Field value.
        /// </summary>
        /// <value>The status Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("status")]
        public string status {
            // The status text is a string here, separate from the numeric statusId below. The two
            // are read and written through different members.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_status@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_status", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_status@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_status", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the statusId Field value.
        /// </summary>
        /// <value>The statusId Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("statusId")]
        public int statusId {
            // Unlike the string members, this result is unboxed to int. If the target member's
            // type is ever changed, for example to long, the cast throws InvalidCastException
            // instead of converting.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_statusId@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // The getter of an int member returns a boxed int, so this unboxing has no null
                // case to handle.
                int c = ((int)(this.m_privateObject.Invoke("get_statusId", a, b)));
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_statusId@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // typeof(int) means only a setter taking int matches. A setter taking int? would
                // not be found.
                a[0] = typeof(int);
                // value is boxed into the object array before Invoke passes it on.
                b[0] = ((int)(value));
                this.m_privateObject.Invoke("set_statusId", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the uploadFile Field value.
        /// </summary>
        /// <value>The uploadFile Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("uploadFile")]
        public string uploadFile {
            // A plain string read. A null uploadFile comes back as null.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_uploadFile@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                string c = ((string)(this.m_privateObject.Invoke("get_uploadFile", a, b)))
                ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_uploadFile@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                // The value is forwarded unchanged to set_uploadFile on the wrapped object.
                this.m_privateObject.Invoke("set_uploadFile", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the uploadDate Field value.
        /// </summary>
        /// <value>The uploadDate Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("uploadDate")]
        public DateTime uploadDate {
            // DateTime is a value type, so the boxed result is unboxed here. Unlike the string
            // members, this property cannot return null.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_uploadDate@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                System.DateTime c = ((System.DateTime)(this.m_privateObject.Invoke("get_uploadDate", a, b)))
                    ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_uploadDate@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // typeof(System.DateTime) rules out a setter declared for DateTime?. To the
                // lookup, the two are different parameter types.
                a[0] = typeof(System.DateTime);
                b[0] = ((System.DateTime)(value));
                this.m_privateObject.Invoke("set_uploadDate", a, b);
            }
        }
    }
}
