/*
 * Exposes the single int member pid of SPM.Web.Areas.Admin.Models.DeleteMentor to tests. A
 * PrivateObject built by AttachShadow or passed to the constructor carries the instance, and the
 * pid property reaches it through its accessor methods by name.
 */
namespace SPM.Web.Areas.Admin.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.DeleteMentor")]
    public class DeleteMentor_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;

        static DeleteMentor_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.DeleteMentor");
        }

        public DeleteMentor_Accessor(PrivateObject o) : base(o) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static DeleteMentor_Accessor AttachShadow(object o) {
            return new DeleteMentor_Accessor(new PrivateObject(o, m_privateType));
        }

        [ShadowingAttribute("pid")]
        public int pid {
            [ShadowingAttribute("get_pid@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // No arguments select get_pid, and the result is unboxed to int.
                return ((int)(m_privateObject.Invoke("get_pid", varTypes, varValues)));
            }
            [ShadowingAttribute("set_pid@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                // Declaring Int32 as the single parameter type makes Invoke match set_pid(int).
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_pid", varTypes, varValues);
            }
        }
    }
}
