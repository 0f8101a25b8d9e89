namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///SetDayEmailModel による残りの PrivateObject ラッパー クラス
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.SetDayEmailModel")]
    public class SetDayEmailModel_Accessor : BaseShadow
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
        ///使用する、 SetDayEmailModel_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes a new instance of the SetDayEmailModel_Accessor class that contains
        ///all the private members of SPM.Web.Areas.Admin.Models.SetDayEmailModel class and
        ///references an object of that class.
        ///</summary>
        public SetDayEmailModel_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        ///デフォルトの静的メソッドを、後続の使用および既存オブジェクトの照合のために作成して、
        ///使用する、 SetDayEmailModel_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes the SetDayEmailModel_Accessor class that contains all private static
        ///members of SPM.Web.Areas.Admin.Models.SetDayEmailModel class.
        ///</summary>
        static SetDayEmailModel_Accessor()
        {
            // The assembly and type are resolved by name at run time. Renaming SetDayEmailModel,
            // or changing the SPM.Web assembly name or version, fails here as a type
            // initialization error on first use of this class, not at build time.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SetDayEmailModel");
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
        ///指定された既存の SetDayEmailModel を照合する
        ///SetDayEmailModel_Accessorの新しいインスタンスを作成します。
        ///
        ///Creates a new SetDayEmailModel_Accessor that wraps the given existing object.
        ///
        ///<param name="a">An existing object.</param>
        ///<returns>A new SetDayEmailModel_Accessor matching the existing object.</returns>
        ///</summary>
        public static SetDayEmailModel_Accessor AttachShadow(object a)
        {
            // The object is bound through the same PrivateType, so a must be a SetDayEmailModel
            // instance. Every property below acts on that instance.
            return new SetDayEmailModel_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Fields
        
        /// <summary>
        ///Id プロパティです。
        ///Gets or sets private property Id.
        ///</summary>
        [ShadowingAttribute("Id")]
        public int Id
        {
            [ShadowingAttribute("get_Id@0")]
            get
            {
                // Empty arrays select the parameterless get_Id.
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Id is reached by its accessor name, so renaming it in the model breaks this only
                // at run time. Unboxing to int holds because an int getter always returns a value.
                return ((int)(System.Int32)(this.m_privateObject.Invoke("get_Id", types, args)));
            }
            [ShadowingAttribute("set_Id@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The setter is matched by exact parameter type, so this must follow the declared
                // type of Id.
                types[0] = typeof(int);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_Id", types, args);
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
                return ((int)(System.Int32)(this.m_privateObject.Invoke("get_deadlineId", types, args)));
            }
            [ShadowingAttribute("set_deadlineId@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                // deadlineId is an int here, so the boxed int binds set_deadlineId(int).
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
                // The getter is reached by name, so renaming code in the model breaks this only at
                // run time.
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
        ///descs プロパティです。
        ///Gets or sets private property descs.
        ///</summary>
        [ShadowingAttribute("descs")]
        public string descs
        {
            [ShadowingAttribute("get_descs@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(System.String)(this.m_privateObject.Invoke("get_descs", types, args)));
            }
            [ShadowingAttribute("set_descs@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_descs", types, args);
            }
        }
        
        /// <summary>
        ///numberofDay プロパティです。
        ///Gets or sets private property numberofDay.
        ///</summary>
        [ShadowingAttribute("numberofDay")]
        public int numberofDay
        {
            [ShadowingAttribute("get_numberofDay@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // numberofDay is a plain int, so a null cannot come back here. The result is
                // unboxed directly.
                return ((int)(System.Int32)(this.m_privateObject.Invoke("get_numberofDay", types, args)));
            }
            [ShadowingAttribute("set_numberofDay@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                // The value is boxed into the argument array, and the types entry keeps the lookup
                // on the int overload.
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_numberofDay", types, args);
            }
        }
        #endregion
    }
}
