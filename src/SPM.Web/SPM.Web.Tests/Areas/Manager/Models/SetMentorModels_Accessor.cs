/*
 * Lets tests read and write every field of a SetMentorModels instance by reflection: the project,
 * its leader and two mentors, each as an id and a name. The type is resolved once in the static
 * constructor. AttachShadow wraps an existing instance, and each property calls the target's get_
 * or set_ method through PrivateObject.Invoke. The method names passed here use this type's ID
 * spelling, not the Id spelling used for ListMentorModels. Here mentorTwoID is a plain int, so
 * this type cannot report a missing second mentor as null.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Manager.Models;
    
    
    /// <summary>
    /// The attribute names the mirrored type in full.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.SetMentorModels")]
    public class SetMentorModels_Accessor : BaseShadow {
        /// <summary>
        /// Set once by the static constructor and read by AttachShadow and ShadowedType for all
        /// instances.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Resolves SetMentorModels from the SPM.Web assembly by name before the first use of any
        /// member.
        /// </summary>
        static SetMentorModels_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.SetMentorModels");
        }
        
        /// <summary>
        /// Expects a PrivateObject that already wraps the target instance.
        /// </summary>
        public SetMentorModels_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Returns the cached PrivateType, which a test can use to build its own PrivateObject or
        /// reach static members.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// For example, AttachShadow(model).leaderID = 3 invokes set_leaderID(3) on model itself,
        /// so the value is kept by the model and not by the accessor.
        /// </summary>
        public static SetMentorModels_Accessor AttachShadow(object a) {
            return new SetMentorModels_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectID")]
        public int projectID {
            // "@0" on each getter and "@1" on each setter give the parameter count of the mirrored
            // method.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectID@0")]
            get {
                // Empty type and argument arrays identify the parameterless get_projectID.
                Type[] s = new Type[0];
                object[] p = new object[0];
                // Unboxes the returned object; it succeeds only when the target hands back an int.
                return ((int)(m_privateObject.Invoke("get_projectID", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_projectID@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // The int type entry lets Invoke match set_projectID, and the value goes into the
                // single argument slot.
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_projectID", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("projectName")]
        public string projectName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_projectName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // A null projectName from the target is returned unchanged.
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
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("leaderID")]
        public int leaderID {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_leaderID@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // Same unboxing as projectID; a value of any other type fails at the cast.
                return ((int)(m_privateObject.Invoke("get_leaderID", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_leaderID@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_leaderID", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("leaderName")]
        public string leaderName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_leaderName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // leaderName passes through as a string reference, null included.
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
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorOneID")]
        public int mentorOneID {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorOneID@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // The first mentor id is unboxed from the object returned by Invoke.
                return ((int)(m_privateObject.Invoke("get_mentorOneID", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_mentorOneID@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_mentorOneID", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorOneName")]
        public string mentorOneName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorOneName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // The name of the first mentor is returned as the target holds it.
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
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorTwoID")]
        public int mentorTwoID {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorTwoID@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // Unboxing to int throws if Invoke returns null, so this getter needs the target
                // to supply an int.
                return ((int)(m_privateObject.Invoke("get_mentorTwoID", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_mentorTwoID@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // The setter takes an int, so a nullable id from a ListMentorModels row has to be
                // given a value before it is assigned here.
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_mentorTwoID", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mentorTwoName")]
        public string mentorTwoName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mentorTwoName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // A null mentorTwoName from the target is returned as null.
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
