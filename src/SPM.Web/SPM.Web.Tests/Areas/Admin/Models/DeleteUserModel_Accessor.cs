namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///DeleteUserModel_Accessor 類別可允許單元測試讀寫私用欄位
    ///和屬性，或是呼叫私用方法。
    ///</summary>
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), DebuggerStepThrough, ShadowingAttribute("SPM.Web.Areas.Admin.Models.DeleteUserModel")]
    public class DeleteUserModel_Accessor : BaseShadow
    {
        [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), DebuggerStepThrough]
        static DeleteUserModel_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.DeleteUserModel");
        }
        
        #region 建構函式
		[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0")]
		public DeleteUserModel_Accessor (PrivateObject obj) :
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
        public static DeleteUserModel_Accessor AttachShadow(object instance) {
            return new DeleteUserModel_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        #region 屬性
        [ShadowingAttribute("id")]
        public int id {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_id@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (int) m_privateObject.Invoke("get_id", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_id@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(int);
				args[0] = value;
				m_privateObject.Invoke("set_id", paramTypes, args);
			}
		}
        [ShadowingAttribute("fullName")]
        public string fullName {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_fullName@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_fullName", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_fullName@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_fullName", paramTypes, args);
			}
		}
        #endregion 屬性
    }
}
