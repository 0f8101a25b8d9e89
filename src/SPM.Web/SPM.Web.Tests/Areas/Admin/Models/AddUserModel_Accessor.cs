namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///AddUserModel_Accessor 類別可允許單元測試讀寫私用欄位
    ///和屬性，或是呼叫私用方法。
    ///</summary>
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), DebuggerStepThrough, ShadowingAttribute("SPM.Web.Areas.Admin.Models.AddUserModel")]
    public class AddUserModel_Accessor : BaseShadow
    {
        [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), DebuggerStepThrough]
        static AddUserModel_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.AddUserModel");
        }
        
        #region 建構函式
		[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0")]
		public AddUserModel_Accessor (PrivateObject obj) :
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
        public static AddUserModel_Accessor AttachShadow(object instance) {
            return new AddUserModel_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        #region 屬性
        [ShadowingAttribute("isSelected")]
        public bool isSelected {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_isSelected@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (bool) m_privateObject.Invoke("get_isSelected", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_isSelected@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(bool);
				args[0] = value;
				m_privateObject.Invoke("set_isSelected", paramTypes, args);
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
        [ShadowingAttribute("birthday")]
        public DateTime birthday {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_birthday@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (DateTime) m_privateObject.Invoke("get_birthday", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_birthday@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(DateTime);
				args[0] = value;
				m_privateObject.Invoke("set_birthday", paramTypes, args);
			}
		}
        [ShadowingAttribute("workPlace")]
        public string workPlace {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_workPlace@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_workPlace", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_workPlace@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_workPlace", paramTypes, args);
			}
		}
        [ShadowingAttribute("email")]
        public string email {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_email@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_email", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_email@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_email", paramTypes, args);
			}
		}
        [ShadowingAttribute("phoneNumber")]
        public string phoneNumber {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_phoneNumber@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_phoneNumber", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_phoneNumber@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_phoneNumber", paramTypes, args);
			}
		}
        [ShadowingAttribute("parent")]
        public string parent {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_parent@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_parent", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_parent@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_parent", paramTypes, args);
			}
		}
        [ShadowingAttribute("departmentName")]
        public string departmentName {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_departmentName@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_departmentName", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_departmentName@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_departmentName", paramTypes, args);
			}
		}
        [ShadowingAttribute("roleName")]
        public string roleName {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_roleName@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_roleName", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_roleName@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_roleName", paramTypes, args);
			}
		}
        [ShadowingAttribute("programName")]
        public string programName {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_programName@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_programName", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_programName@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_programName", paramTypes, args);
			}
		}
        [ShadowingAttribute("fullNameForLead")]
        public string fullNameForLead {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_fullNameForLead@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_fullNameForLead", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_fullNameForLead@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_fullNameForLead", paramTypes, args);
			}
		}
        [ShadowingAttribute("password")]
        public string password {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_password@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_password", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_password@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_password", paramTypes, args);
			}
		}
        [ShadowingAttribute("ConfirmPassword")]
        public string ConfirmPassword {
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("get_ConfirmPassword@0")]
				get {
				Type[] paramTypes = new Type[0];
				object[] args = new object[0];
				return (string) m_privateObject.Invoke("get_ConfirmPassword", paramTypes, args);
			}
			[GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Accessor", "10.0.0.0"), ShadowingAttribute("set_ConfirmPassword@1")]
				set {
				Type[] paramTypes = new Type[1];
				object[] args = new object[1];
				paramTypes[0] = typeof(string);
				args[0] = value;
				m_privateObject.Invoke("set_ConfirmPassword", paramTypes, args);
			}
		}
        #endregion 屬性
    }
}
