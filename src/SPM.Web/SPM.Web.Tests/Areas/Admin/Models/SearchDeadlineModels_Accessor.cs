/*
 * Exposes the search fields and the result list of SearchDeadlineModels to tests through
 * reflection. The static constructor resolves the type once. A test wraps an existing instance
 * with AttachShadow and then reads or writes searchCode, searchProgram and list. Each of these is
 * forwarded by name to the target's get_ or set_ method through PrivateObject.Invoke, with an
 * empty array for getters and a single typed argument for setters.
 */
namespace SPM.Web.Areas.Admin.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Admin.Models;
    using System.Collections.Generic;
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Models.SearchDeadlineModels")]
    public class SearchDeadlineModels_Accessor : BaseShadow {
        /// <summary>
        /// Holds the resolved target type for every instance and is assigned only by the static
        /// constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Loads SearchDeadlineModels by assembly display name and type name before the first use
        /// of any member, including AttachShadow.
        /// </summary>
        static SearchDeadlineModels_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SearchDeadlineModels");
        }
        
        public SearchDeadlineModels_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Binds a raw SearchDeadlineModels object to the shadowed type; the returned accessor
        /// reads and writes that same object, not a copy of it.
        /// </summary>
        public static SearchDeadlineModels_Accessor AttachShadow(object a) {
            return new SearchDeadlineModels_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("searchCode")]
        public string searchCode {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_searchCode@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // A null string from the target passes through the cast unchanged.
                return ((string)(m_privateObject.Invoke("get_searchCode", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_searchCode@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(string);
                p[0] = ((string)(value));
                // The value, null included, becomes the only argument to set_searchCode.
                m_privateObject.Invoke("set_searchCode", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("searchProgram")]
        public string searchProgram {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_searchProgram@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                return ((string)(m_privateObject.Invoke("get_searchProgram", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_searchProgram@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                s[0] = typeof(string);
                p[0] = ((string)(value));
                m_privateObject.Invoke("set_searchProgram", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("list")]
        public List<SearchDeadline> list {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_list@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // The cast changes only the static type of the returned reference, and a null list
                // from the target stays null.
                return ((System.Collections.Generic.List<SearchDeadline>)(m_privateObject.Invoke("get_list", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_list@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // This type entry is what lets Invoke match the signature of set_list, which takes
                // a List<SearchDeadline>.
                s[0] = typeof(System.Collections.Generic.List<SearchDeadline>);
                p[0] = ((System.Collections.Generic.List<SearchDeadline>)(value));
                m_privateObject.Invoke("set_list", s, p);
            }
        }
    }
}
