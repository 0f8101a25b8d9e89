namespace SPM.Web.Controllers
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Web.Mvc;
    using SPM.DAOs.IManager;
    using SPM.Entities;
    using System.Security.Cryptography;
    using SPM.Web.Models;
    
    
    /// <summary>
    ///UserController による残りの PrivateObject ラッパー クラス
    ///</summary>
    [ShadowingAttribute("SPM.Web.Controllers.UserController")]
    public class UserController_Accessor : BaseShadow
    {
        #region Fields
        
        /// <summary>
        ///内容を保持する、シャドウ型の非公開フィールド
        ///Represents the shadow type.
        ///</summary>
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        
        /// <summary>
        ///指定された内部テスト クラス インスタンスを照合するのに
        ///使用する、 UserController_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes a new instance of the UserController_Accessor class that contains all
        ///the private members of SPM.Web.Controllers.UserController class and
        ///references an object of that class.
        ///</summary>
        public UserController_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        ///デフォルトの静的メソッドを、後続の使用および既存オブジェクトの照合のために作成して、
        ///使用する、 UserController_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes the UserController_Accessor class that contains all private static
        ///members of SPM.Web.Controllers.UserController class.
        ///</summary>
        static UserController_Accessor()
        {
            // The assembly and type are resolved by name at run time. Renaming UserController, or
            // changing the SPM.Web assembly name or version, fails here as a type initialization
            // error on first use of this class.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Controllers.UserController");
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///保持されているシャドウ型を取得します。
        ///
        ///Gets the type of the shadow hold.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        ///Index メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("Index@0")]
        public System.Web.Mvc.ActionResult Index()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("Index", types, args)));
        }
        
        /// <summary>
        ///ForgotPassword メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("ForgotPassword@0")]
        public System.Web.Mvc.ActionResult ForgotPassword()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // Two ForgotPassword overloads exist. The empty types array is what selects the
            // parameterless one.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("ForgotPassword", types, args)));
        }
        
        /// <summary>
        ///ForgotPassword メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("ForgotPassword@2")]
        public System.Web.Mvc.ActionResult ForgotPassword(SPM.Web.Models.ForgotPasswordModel model, string email)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            // The types are given explicitly, so a null model or email still binds to this
            // two-argument overload.
            types[0] = typeof(SPM.Web.Models.ForgotPasswordModel);
            types[1] = typeof(string);
            args[0] = ((object)(model));
            args[1] = ((object)(email));
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("ForgotPassword", types, args)));
        }
        
        /// <summary>
        ///ChangePass メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("ChangePass@0")]
        public System.Web.Mvc.ActionResult ChangePass()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The empty types array selects the parameterless ChangePass, not the one taking a
            // ChangePasswordModel.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("ChangePass", types, args)));
        }
        
        /// <summary>
        ///ChangePass メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("ChangePass@1")]
        public System.Web.Mvc.ActionResult ChangePass(SPM.Web.Models.ChangePasswordModel cpmodel)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(SPM.Web.Models.ChangePasswordModel);
            args[0] = ((object)(cpmodel));
            // A null cpmodel still binds, because the declared type in types decides the overload.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("ChangePass", types, args)));
        }
        
        /// <summary>
        ///UpdateProfile メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("UpdateProfile@1")]
        public System.Web.Mvc.ActionResult UpdateProfile(string uname)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = ((object)(uname));
            // Both UpdateProfile shadows carry the key UpdateProfile@1. The types array, string
            // here, decides which overload runs.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("UpdateProfile", types, args)));
        }
        
        /// <summary>
        ///UpdateProfile メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("UpdateProfile@1")]
        public System.Web.Mvc.ActionResult UpdateProfile(SPM.Web.Models.UpdateModel umodel)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(SPM.Web.Models.UpdateModel);
            // Here UpdateModel in the types array selects the other UpdateProfile overload.
            args[0] = ((object)(umodel));
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("UpdateProfile", types, args)));
        }
        
        /// <summary>
        ///LogOut メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("LogOut@0")]
        public System.Web.Mvc.ActionResult LogOut()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("LogOut", types, args)));
        }
        
        /// <summary>
        ///LogIn メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("LogIn@0")]
        public System.Web.Mvc.ActionResult LogIn()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The empty types array selects the parameterless LogIn.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("LogIn", types, args)));
        }
        
        /// <summary>
        ///LogIn メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("LogIn@2")]
        public System.Web.Mvc.ActionResult LogIn(SPM.Web.Models.LogInModel logInModel, string returnUrl)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(SPM.Web.Models.LogInModel);
            types[1] = typeof(string);
            args[0] = ((object)(logInModel));
            args[1] = ((object)(returnUrl));
            // The types are given explicitly, so a null returnUrl still binds to this two-argument
            // LogIn.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("LogIn", types, args)));
        }
        
        /// <summary>
        ///ComputeHash メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("ComputeHash@2")]
        public string ComputeHash(string input, HashAlgorithm algorithm)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            // The parameter is declared as HashAlgorithm, so any instance derived from it can be
            // passed as algorithm.
            types[1] = typeof(HashAlgorithm);
            args[0] = ((object)(input));
            args[1] = ((object)(algorithm));
            return ((string)(System.String)(this.m_privateObject.Invoke("ComputeHash", types, args)));
        }
        
        /// <summary>
        ///FriendlyPassword メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("FriendlyPassword@0")]
        public static string FriendlyPassword()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // FriendlyPassword is static, so it is invoked through the PrivateType and needs no
            // wrapped instance. It can be called before AttachShadow.
            return ((string)(System.String)(m_privateType.InvokeStatic("FriendlyPassword", types, args)));
        }
        #endregion
        
        #region Operators
        
        /// <summary>
        ///指定された既存の UserController を照合する
        ///UserController_Accessorの新しいインスタンスを作成します。
        ///
        ///Creates a new UserController_Accessor that wraps the given existing object.
        ///
        ///<param name="a">An existing object.</param>
        ///<returns>A new UserController_Accessor matching the existing object.</returns>
        ///</summary>
        public static UserController_Accessor AttachShadow(object a)
        {
            // The object is bound through the same PrivateType, so a must be a UserController
            // instance.
            return new UserController_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Fields
        
        /// <summary>
        ///userManager フィールドです。
        ///Gets or sets private field userManager.
        ///</summary>
        [ShadowingAttribute("userManager")]
        public IUserManagement userManager
        {
            get
            {
                // GetField reads the field itself. If userManager became a property, this lookup
                // by field name would fail at run time.
                return ((IUserManagement)(this.m_privateObject.GetField("userManager")));
            }
            set
            {
                this.m_privateObject.SetField("userManager", ((object)(value)));
            }
        }
        
        /// <summary>
        ///ctx フィールドです。
        ///Gets or sets private field ctx.
        ///</summary>
        [ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                return ((SPMDataClassDataContext)(this.m_privateObject.GetField("ctx")));
            }
            set
            {
                // Setting ctx replaces the data context on the wrapped controller for the rest of
                // the test.
                this.m_privateObject.SetField("ctx", ((object)(value)));
            }
        }
        #endregion
    }
}
