/*
 * Gives tests reflective access to the manager area's update model: name, birthday, workplace and
 * phone number. The static constructor resolves the target type once, and AttachShadow wraps an
 * existing model. Each property calls the target's get_ or set_ method by name with an explicit
 * parameter type. Reads and writes go straight to the wrapped object, so the values set here are
 * what any code later receiving that object sees.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.UpdateModel")]
    public class UpdateModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static UpdateModel_Accessor() {
            // This runs once, on first use. If the type name cannot be resolved, the class fails
            // to initialize and every member throws.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.UpdateModel");
        }
        
        public UpdateModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static UpdateModel_Accessor AttachShadow(object a) {
            // Wraps the given model with the resolved type, so later property calls act on that
            // same instance.
            return new UpdateModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fullName")]
        public string fullName {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_fullName@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Calls the property's get method by name. The cast to string also accepts null.
                return ((string)(m_privateObject.Invoke("get_fullName", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_fullName@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_fullName", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("birthday")]
        public System.Nullable<System.DateTime> birthday {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_birthday@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The cast to Nullable<DateTime> turns a null result into a birthday with no
                // value, and a boxed DateTime into one with HasValue true.
                return ((System.Nullable<System.DateTime>)(m_privateObject.Invoke("get_birthday", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_birthday@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // The type entry names Nullable<DateTime> rather than DateTime, so reflection
                // matches the setter's nullable parameter. A null value is boxed as a plain null.
                a[0] = typeof(System.Nullable<System.DateTime>);
                b[0] = value;
                m_privateObject.Invoke("set_birthday", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("workPlace")]
        public string workPlace {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_workPlace@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_workPlace", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_workPlace@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                // Same string setter pattern as fullName, for workPlace.
                m_privateObject.Invoke("set_workPlace", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("phoneNumber")]
        public string phoneNumber {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_phoneNumber@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_phoneNumber", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_phoneNumber@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                // No conversion happens here: the string is handed to set_phoneNumber exactly as
                // given.
                m_privateObject.Invoke("set_phoneNumber", a, b);
            }
        }
    }
}
