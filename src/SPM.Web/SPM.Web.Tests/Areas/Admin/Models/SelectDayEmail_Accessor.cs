namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///SelectDayEmail による残りの PrivateObject ラッパー クラス
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.SelectDayEmail")]
    public class SelectDayEmail_Accessor : BaseShadow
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
        ///使用する、 SelectDayEmail_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes a new instance of the SelectDayEmail_Accessor class that contains all
        ///the private members of SPM.Web.Areas.Admin.Models.SelectDayEmail class and
        ///references an object of that class.
        ///</summary>
        public SelectDayEmail_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        ///デフォルトの静的メソッドを、後続の使用および既存オブジェクトの照合のために作成して、
        ///使用する、 SelectDayEmail_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes the SelectDayEmail_Accessor class that contains all private static
        ///members of SPM.Web.Areas.Admin.Models.SelectDayEmail class.
        ///</summary>
        static SelectDayEmail_Accessor()
        {
            // The assembly and type are resolved by name at run time. Renaming SelectDayEmail, or
            // changing the SPM.Web assembly name or version, fails here as a type initialization
            // error on first use of this class, not at build time.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SelectDayEmail");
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
        
        #region Operators
        
        /// <summary>
        ///指定された既存の SelectDayEmail を照合する
        ///SelectDayEmail_Accessorの新しいインスタンスを作成します。
        ///
        ///Creates a new SelectDayEmail_Accessor that wraps the given existing object.
        ///
        ///<param name="a">An existing object.</param>
        ///<returns>A new SelectDayEmail_Accessor matching the existing object.</returns>
        ///</summary>
        public static SelectDayEmail_Accessor AttachShadow(object a)
        {
            // The object is bound through the same PrivateType, so a must be a SelectDayEmail
            // instance. Every property below acts on that instance.
            return new SelectDayEmail_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Fields
        
        /// <summary>
        ///setdayId プロパティです。
        ///Gets or sets private property setdayId.
        ///</summary>
        [ShadowingAttribute("setdayId")]
        public int setdayId
        {
            [ShadowingAttribute("get_setdayId@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The result is unboxed to int. An int getter always returns a boxed value, so
                // this does not meet null while setdayId stays int.
                return ((int)(System.Int32)(this.m_privateObject.Invoke("get_setdayId", types, args)));
            }
            [ShadowingAttribute("set_setdayId@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The setter is matched by exact parameter type, so this must follow the declared
                // type of setdayId.
                types[0] = typeof(int);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_setdayId", types, args);
            }
        }
        
        /// <summary>
        ///deadlineId プロパティです。
        ///Gets or sets private property deadlineId.
        ///</summary>
        [ShadowingAttribute("deadlineId")]
        public int deadlineId
        {
            [ShadowingAttribute("get_deadlineId@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // deadlineId is an int in this model, as in SearchDeadline, but a string in
                // EditSetdaySentMail.
                return ((int)(System.Int32)(this.m_privateObject.Invoke("get_deadlineId", types, args)));
            }
            [ShadowingAttribute("set_deadlineId@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_deadlineId", types, args);
            }
        }
        
        /// <summary>
        ///code プロパティです。
        ///Gets or sets private property code.
        ///</summary>
        [ShadowingAttribute("code")]
        public string code
        {
            [ShadowingAttribute("get_code@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(System.String)(this.m_privateObject.Invoke("get_code", types, args)));
            }
            [ShadowingAttribute("set_code@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_code", types, args);
            }
        }
        
        /// <summary>
        ///descDeadline プロパティです。
        ///Gets or sets private property descDeadline.
        ///</summary>
        [ShadowingAttribute("descDeadline")]
        public string descDeadline
        {
            [ShadowingAttribute("get_descDeadline@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The getter is reached by its accessor name, so renaming descDeadline in the
                // model breaks this only at run time.
                return ((string)(System.String)(this.m_privateObject.Invoke("get_descDeadline", types, args)));
            }
            [ShadowingAttribute("set_descDeadline@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_descDeadline", types, args);
            }
        }
        
        /// <summary>
        ///daysend プロパティです。
        ///Gets or sets private property daysend.
        ///</summary>
        [ShadowingAttribute("daysend")]
        public System.Nullable<int> daysend
        {
            [ShadowingAttribute("get_daysend@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // daysend is int? here but a string in EditSetdaySentMail. The nullable cast lets
                // a null return pass through without throwing.
                return ((System.Nullable<int>)(System.Nullable<int>)(this.m_privateObject.Invoke("get_daysend", types, args)));
            }
            [ShadowingAttribute("set_daysend@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // typeof(int?) must be given. A set_daysend taking plain int would be a different
                // signature and would not be found.
                types[0] = typeof(System.Nullable<int>);
                // A null daysend boxes to a null reference and is passed on as such.
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_daysend", types, args);
            }
        }
        #endregion
    }
}
