namespace SPM.Web.Areas.Student.Controllers
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Web.Mvc;
    using SPM.Entities;
    using SPM.DAOs.IManager;
    
    
    /// <summary>
    ///HomeController による残りの PrivateObject ラッパー クラス
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Student.Controllers.HomeController")]
    public class HomeController_Accessor : SPM.Web.Controllers.BaseController_Accessor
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
        ///使用する、 HomeController_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes a new instance of the HomeController_Accessor class that contains all
        ///the private members of
        ///SPM.Web.Areas.Student.Controllers.HomeController class and references an
        ///object of that class.
        ///</summary>
        public HomeController_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        ///デフォルトの静的メソッドを、後続の使用および既存オブジェクトの照合のために作成して、
        ///使用する、 HomeController_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes the HomeController_Accessor class that contains all private static
        ///members of SPM.Web.Areas.Student.Controllers.HomeController class.
        ///</summary>
        static HomeController_Accessor()
        {
            // The assembly and type are resolved by name at run time. The full name selects the
            // Student-area HomeController, and renaming it or changing the SPM.Web assembly name
            // or version fails here on first use.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Controllers.HomeController");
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
            // Empty arrays select the parameterless Index. The result is cast to ActionResult, so
            // an action returning another type would make this cast throw.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("Index", types, args)));
        }
        
        /// <summary>
        ///LogOut メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("LogOut@0")]
        public System.Web.Mvc.ActionResult LogOut()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // This binds the parameterless LogOut of the Student-area controller through its own
            // PrivateType.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("LogOut", types, args)));
        }
        
        /// <summary>
        ///test メソッドの非公開シャドウ
        ///</summary>
        [ShadowingAttribute("test@0")]
        public System.Web.Mvc.ActionResult test()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The method is reached by the name test, so renaming it in the controller breaks this
            // only at run time.
            return ((System.Web.Mvc.ActionResult)(this.m_privateObject.Invoke("test", types, args)));
        }
        #endregion
        
        #region Operators
        
        /// <summary>
        ///指定された既存の HomeController を照合する
        ///HomeController_Accessorの新しいインスタンスを作成します。
        ///
        ///Creates a new HomeController_Accessor that wraps the given existing object.
        ///
        ///<param name="a">An existing object.</param>
        ///<returns>A new HomeController_Accessor matching the existing object.</returns>
        ///</summary>
        public static HomeController_Accessor AttachShadow(object a)
        {
            // This uses this class's own m_privateType, so a must be the Student-area
            // HomeController, not another controller sharing the short name.
            return new HomeController_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Fields
        
        /// <summary>
        ///ctx フィールドです。
        ///Gets or sets private field ctx.
        ///</summary>
        [ShadowingAttribute("ctx")]
        public SPMDataClassDataContext ctx
        {
            get
            {
                // GetField reads the field itself. If ctx became a property, this lookup by field
                // name would fail at run time.
                return ((SPMDataClassDataContext)(this.m_privateObject.GetField("ctx")));
            }
            set
            {
                this.m_privateObject.SetField("ctx", ((object)(value)));
            }
        }
        
        /// <summary>
        ///userManager フィールドです。
        ///Gets or sets private field userManager.
        ///</summary>
        [ShadowingAttribute("userManager")]
        public IUserManagement userManager
        {
            get
            {
                return ((IUserManagement)(this.m_privateObject.GetField("userManager")));
            }
            set
            {
                // Setting userManager replaces that dependency on the wrapped controller, so a
                // test can put in its own IUserManagement.
                this.m_privateObject.SetField("userManager", ((object)(value)));
            }
        }
        
        /// <summary>
        ///proManager フィールドです。
        ///Gets or sets private field proManager.
        ///</summary>
        [ShadowingAttribute("proManager")]
        public IProjectManagement proManager
        {
            get
            {
                return ((IProjectManagement)(this.m_privateObject.GetField("proManager")));
            }
            set
            {
                // Like userManager, this field is read and written by name on the wrapped
                // instance.
                this.m_privateObject.SetField("proManager", ((object)(value)));
            }
        }
        #endregion
    }
}
