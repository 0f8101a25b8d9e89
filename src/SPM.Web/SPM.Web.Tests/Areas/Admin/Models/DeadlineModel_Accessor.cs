/*
 * Gives tests reflective read and write access to a DeadlineModel from SPM.Web through the MSTest
 * private-accessor types. The static constructor resolves the target type once into m_privateType.
 * AttachShadow, or the constructor, binds a PrivateObject to an existing model instance, and
 * BaseShadow keeps it as m_privateObject. Each property forwards to the target's own get_ or set_
 * method by name through PrivateObject.Invoke. It passes one array of parameter types to pick the
 * method and one array of arguments, then casts the returned object back to the declared type.
 */
namespace SPM.Web.Areas.Admin.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Admin.Models;
    
    
    /// <summary>
    /// The attribute names the full type that this accessor mirrors; the member attributes below
    /// name each mirrored member in the same way.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Models.DeadlineModel")]
    public class DeadlineModel_Accessor : BaseShadow {
        /// <summary>
        /// Every instance of this accessor shares this value, and AttachShadow depends on it
        /// already being set.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before any member of the class is first used, so m_privateType is ready for
        /// AttachShadow and ShadowedType. It loads the target type from the assembly display name
        /// and the full type name rather than through a compile-time reference.
        /// </summary>
        static DeadlineModel_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.DeadlineModel");
        }
        
        /// <summary>
        /// Takes a PrivateObject that already wraps the target instance; AttachShadow builds one
        /// from a raw object.
        /// </summary>
        public DeadlineModel_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps a raw object as a PrivateObject of the shadowed type, for example
        /// AttachShadow(model).EndTime reads the EndTime of that model through reflection.
        /// </summary>
        public static DeadlineModel_Accessor AttachShadow(object a) {
            return new DeadlineModel_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DepartmentName")]
        public int DepartmentName {
            // The number after @ is the parameter count of the mirrored method: zero for each
            // getter here and one for each setter.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DepartmentName@0")]
            get {
                // Zero-length type and argument arrays make Invoke look up the parameterless
                // get_DepartmentName.
                Type[] s = new Type[0];
                object[] p = new object[0];
                // Invoke returns the value boxed as object, so this cast unboxes it. If the target
                // returned a value of any other type, the cast would throw InvalidCastException.
                return ((int)(m_privateObject.Invoke("get_DepartmentName", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_DepartmentName@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // The declared parameter type selects the one-argument set_DepartmentName, and the
                // value goes into the matching slot of p.
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_DepartmentName", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProgramName")]
        public int ProgramName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProgramName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                return ((int)(m_privateObject.Invoke("get_ProgramName", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProgramName@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_ProgramName", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndTime")]
        public System.DateTime EndTime {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_EndTime@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // DateTime is a value type, so the same unboxing applies here as for the int
                // properties.
                return ((System.DateTime)(m_privateObject.Invoke("get_EndTime", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_EndTime@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(System.DateTime);
                p[0] = ((System.DateTime)(value));
                m_privateObject.Invoke("set_EndTime", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("code")]
        public int code {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_code@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                return ((int)(m_privateObject.Invoke("get_code", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_code@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(int);
                p[0] = ((int)(value));
                m_privateObject.Invoke("set_code", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Description")]
        public string Description {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Description@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // A string result is a reference, so a null Description comes back as null without
                // an exception.
                return ((string)(m_privateObject.Invoke("get_Description", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Description@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // A null value is passed through as the single argument; the type array still
                // identifies the setter.
                s[0] = typeof(string);
                p[0] = ((string)(value));
                m_privateObject.Invoke("set_Description", s, p);
            }
        }
    }
}
