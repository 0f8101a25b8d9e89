/*
 * Lets tests set and read the three password fields of the manager area's change-password model
 * through reflection. The static constructor resolves the model type once, and AttachShadow wraps
 * an existing model. Each property forwards to the target's get_ or set_ method by name with an
 * explicit string parameter type. Values written here land on the wrapped model itself, so a test
 * can fill the model and then hand the same object to the code under test.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.ChangePasswordModel")]
    public class ChangePasswordModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ChangePasswordModel_Accessor() {
            // This is resolved on first use of the class. If the named type cannot be found, the
            // failure surfaces as a TypeInitializationException from any member.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.ChangePasswordModel");
        }
        
        public ChangePasswordModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ChangePasswordModel_Accessor AttachShadow(object a) {
            // Binds the wrapper to the resolved model type. The accessor holds the given object,
            // not a copy.
            return new ChangePasswordModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OldPassword")]
        public string OldPassword {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OldPassword@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Reaches the property through its get method name, so it works whatever the
                // property's visibility.
                return ((string)(m_privateObject.Invoke("get_OldPassword", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OldPassword@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // Declaring string keeps the lookup working when value is null, since no runtime
                // type could be taken from a null argument.
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_OldPassword", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NewPassword")]
        public string NewPassword {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_NewPassword@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_NewPassword", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_NewPassword@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                // Same setter pattern. NewPassword and ConfirmPassword are set by independent
                // calls, and nothing here compares them.
                m_privateObject.Invoke("set_NewPassword", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConfirmPassword")]
        public string ConfirmPassword {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ConfirmPassword@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConfirmPassword", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ConfirmPassword@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_ConfirmPassword", a, b);
            }
        }
    }
}
