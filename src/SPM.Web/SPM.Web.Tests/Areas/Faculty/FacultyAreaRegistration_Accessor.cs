/*
 * Lets tests read AreaName and call RegisterArea on a FacultyAreaRegistration by reflection. The
 * target type is loaded once by name, an instance is wrapped with AttachShadow, and each call is
 * forwarded through PrivateObject.Invoke.
 */
namespace SPM.Web.Areas.Faculty {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Faculty;
    using System.Web.Routing;
    using System.Web.Mvc;
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.FacultyAreaRegistration")]
    public class FacultyAreaRegistration_Accessor : BaseShadow {
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Resolves FacultyAreaRegistration from the SPM.Web assembly name once, before any member
        /// here is used.
        /// </summary>
        static FacultyAreaRegistration_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.FacultyAreaRegistration");
        }
        
        public FacultyAreaRegistration_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static FacultyAreaRegistration_Accessor AttachShadow(object a) {
            return new FacultyAreaRegistration_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Only a getter is mirrored, so AreaName is read-only through this accessor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AreaName")]
        public string AreaName {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AreaName@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                return ((string)(m_privateObject.Invoke("get_AreaName", s, p)));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RegisterArea@1")]
        public void RegisterArea(AreaRegistrationContext context) {
            Type[] s = new Type[1];
            object[] p = new object[1];
            // The fully qualified AreaRegistrationContext type selects the one-argument
            // RegisterArea. The context is passed through unchanged, so any registration it
            // performs happens on the real object.
            s[0] = typeof(global::System.Web.Mvc.AreaRegistrationContext);
            p[0] = ((AreaRegistrationContext)(context));
            m_privateObject.Invoke("RegisterArea", s, p);
        }
    }
}
