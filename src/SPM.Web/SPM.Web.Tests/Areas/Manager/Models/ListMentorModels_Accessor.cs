/*
 * Gives tests by-name access to the fields of a ListMentorModels row, which holds a project, its
 * leader and up to two mentors as id and name pairs. The static constructor resolves the target
 * type once. AttachShadow binds an existing instance, and every property then calls the target's
 * get_ or set_ method through PrivateObject.Invoke and casts the boxed result. Getters and setters
 * can be called in any order, because each call goes straight to the wrapped object and the
 * accessor keeps no copy of any value.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Manager.Models;
    
    
    /// <summary>
    /// The attribute records which full type name this accessor stands in for.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.ListMentorModels")]
    public class ListMentorModels_Accessor : BaseShadow {
        /// <summary>
        /// Shared by all instances; the static constructor sets it before AttachShadow can read it.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Loads ListMentorModels from the SPM.Web assembly by display name and type name, once per
        /// application domain.
        /// </summary>
        static ListMentorModels_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.ListMentorModels");
        }
        
        /// <summary>
        /// Receives a PrivateObject already bound to the target; AttachShadow is the usual way to
        /// build one.
        /// </summary>
        public ListMentorModels_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Exposes the resolved type so that a test can reach static members or create a new
        /// PrivateObject for this target.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// For example, AttachShadow(row).projectId = 5 calls set_projectId(5) on row itself, and a
        /// later AttachShadow(row).projectId returns 5.
        /// </summary>
        public static ListMentorModels_Accessor AttachShadow(object a) {
            return new ListMentorModels_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectId")]
        public int projectId {
            // "@0" marks the parameterless getter, and "@1" on each setter marks its single value
            // argument.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectId@0")]
            get {
                // Empty arrays tell Invoke that get_projectId takes no parameters.
                Type[] s = new Type[0];
                object[] p = new object[0];
                // The boxed int from Invoke is unboxed here. A value of any other type, null
                // included, would make the cast throw.
                return ((int)(m_privateObject.Invoke("get_projectId", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectId@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // typeof(int) must match the setter's parameter type so that Invoke can find
                // set_projectId.
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_projectId", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectName")]
        public string projectName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // String results pass through as references, so a null projectName comes back as
                // null.
                return ((string)(m_privateObject.Invoke("get_projectName", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectName@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(string);
                p[0] = ((string)(value));
                m_privateObject.Invoke("set_projectName", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("leaderId")]
        public int leaderId {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_leaderId@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // Same unboxing as projectId: an int target value round-trips, while anything else
                // throws at the cast.
                return ((int)(m_privateObject.Invoke("get_leaderId", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_leaderId@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_leaderId", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("leaderName")]
        public string leaderName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_leaderName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // A null leaderName on the target is returned as null.
                return ((string)(m_privateObject.Invoke("get_leaderName", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_leaderName@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(string);
                p[0] = ((string)(value));
                m_privateObject.Invoke("set_leaderName", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorOneId")]
        public int mentorOneId {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorOneId@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // The first mentor id is a plain int, so reading it has the same unboxing rule as
                // the other ids.
                return ((int)(m_privateObject.Invoke("get_mentorOneId", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_mentorOneId@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_mentorOneId", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorOneName")]
        public string mentorOneName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorOneName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // The name of the first mentor passes through as a string reference.
                return ((string)(m_privateObject.Invoke("get_mentorOneName", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_mentorOneName@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(string);
                p[0] = ((string)(value));
                m_privateObject.Invoke("set_mentorOneName", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorTwoId")]
        public System.Nullable<int> mentorTwoId {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorTwoId@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // Casting a null object to Nullable<int> yields a null value instead of throwing.
                // For example, if the target holds null, mentorTwoId.HasValue is false, and if it
                // holds 7, mentorTwoId.Value is 7.
                return ((System.Nullable<int>)(m_privateObject.Invoke("get_mentorTwoId", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_mentorTwoId@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // The Nullable<int> type entry is needed for Invoke to match set_mentorTwoId; a
                // null value is passed through as the argument.
                s[0] = typeof(System.Nullable<int>);
                p[0] = ((System.Nullable<int>)(value));
                m_privateObject.Invoke("set_mentorTwoId", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorTwoName")]
        public string mentorTwoName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorTwoName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // A null mentorTwoName comes back as null, which fits a row whose second mentor id
                // is also null.
                return ((string)(m_privateObject.Invoke("get_mentorTwoName", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_mentorTwoName@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(string);
                p[0] = ((string)(value));
                m_privateObject.Invoke("set_mentorTwoName", s, p);
            }
        }
    }
}
