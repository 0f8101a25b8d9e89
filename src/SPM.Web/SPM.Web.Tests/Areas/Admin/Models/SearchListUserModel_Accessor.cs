namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///SearchListUserModel_Accessor 類別可允許單元測試讀寫私用欄位
    ///和屬性，或是呼叫私用方法。
    ///</summary>
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), DebuggerStepThrough, ShadowingAttribute("SPM.Web.Areas.Admin.Models.SearchListUserModel")]
    public class SearchListUserModel_Accessor : BaseShadow
    {
        [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), DebuggerStepThrough]
        static SearchListUserModel_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SearchListUserModel");
        }
        
        #region 建構函式
		[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0")]
		public SearchListUserModel_Accessor (PrivateObject obj) :
			base(obj) {
		}
        #endregion 建構函式
        
        [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0")]
        public static PrivateType ShadowedType
        {
            get {
                return m_privateType;
            }
        }
        
        #region 欄位
		[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0")]
		protected static PrivateType m_privateType;
        #endregion 欄位
        
        [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0")]
        public static SearchListUserModel_Accessor AttachShadow(object instance) {
            return new SearchListUserModel_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        #region 屬性
        [ShadowingAttribute("searchNameUser")]
        public string searchNameUser {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_searchNameUser@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_searchNameUser", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_searchNameUser@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_searchNameUser", paramTypes, args);
			}
		}
        [ShadowingAttribute("searchEmail")]
        public string searchEmail {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_searchEmail@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_searchEmail", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_searchEmail@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_searchEmail", paramTypes, args);
			}
		}
        [ShadowingAttribute("searchRoleUser")]
        public string searchRoleUser {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_searchRoleUser@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_searchRoleUser", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_searchRoleUser@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_searchRoleUser", paramTypes, args);
			}
		}
        [ShadowingAttribute("SearchProgram")]
        public string SearchProgram {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_SearchProgram@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_SearchProgram", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_SearchProgram@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_SearchProgram", paramTypes, args);
			}
		}
        [ShadowingAttribute("list")]
        public System.Collections.Generic.List<SelectUserModel> list {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_list@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (System.Collections.Generic.List<SelectUserModel>) m_privateObject.Invoke("get_list", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_list@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(System.Collections.Generic.List<SelectUserModel>);
				args[0] = value;
				m_privateObject.Invoke("set_list", paramTypes, args);
			}
		}
        #endregion 屬性
    }
}
