/*
 * Lets tests read and write the admin search model's properties through reflection. A static
 * constructor resolves the model type once, and AttachShadow wraps an existing instance. Each
 * property forwards to the target's get_ or set_ method by name, passing an explicit parameter
 * type so the setter is found. Three text filters, a numeric type id and a list are exposed, and
 * the getters return whatever the wrapped model currently holds.
 */
namespace SPM.Web.Areas.Admin.Models {
    using System;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Models.SearchUserModel")]
    public class SearchUserModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SearchUserModel_Accessor() {
            // This is resolved once, on first use. If this name pair does not match the built
            // assembly, every member fails with a TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SearchUserModel");
        }
        
        public SearchUserModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static SearchUserModel_Accessor AttachShadow(object a) {
            // The returned accessor and the original object share state, so setting a property
            // through the accessor changes the wrapped model.
            return new SearchUserModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("teamNameContain")]
        public string teamNameContain {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_teamNameContain@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // get_teamNameContain is the property's underlying get method. Calling it by that
                // name reaches the property whatever its visibility.
                return ((string)(m_privateObject.Invoke("get_teamNameContain", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_teamNameContain@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // The string type entry pins the setter's single parameter, so a null value still
                // resolves to set_teamNameContain.
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_teamNameContain", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("fullNameContain")]
        public string fullNameContain {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_fullNameContain@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Same pattern as teamNameContain, for the full-name filter.
                return ((string)(m_privateObject.Invoke("get_fullNameContain", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_fullNameContain@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_fullNameContain", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("emailContain")]
        public string emailContain {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_emailContain@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_emailContain", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_emailContain@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_emailContain", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("typeId")]
        public int typeId {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_typeId@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The boxed result is unboxed to int. A null return here would throw a
                // NullReferenceException rather than give zero.
                return ((int)(m_privateObject.Invoke("get_typeId", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_typeId@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                // value is boxed into the argument array and unboxed again by reflection when the
                // setter runs.
                b[0] = value;
                m_privateObject.Invoke("set_typeId", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("list")]
        public System.Collections.Generic.List<SelectUserModel> list {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_list@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Returns the model's own list reference, so adding items through it changes the
                // wrapped model's list.
                return ((System.Collections.Generic.List<SelectUserModel>)(m_privateObject.Invoke("get_list", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_list@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // The type entry uses the closed generic List<SelectUserModel>, matching the
                // setter's declared parameter type.
                a[0] = typeof(System.Collections.Generic.List<SelectUserModel>);
                b[0] = value;
                m_privateObject.Invoke("set_list", a, b);
            }
        }
    }
}
