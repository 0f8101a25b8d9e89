namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///SearchDeadline による残りの PrivateObject ラッパー クラス
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.SearchDeadline")]
    public class SearchDeadline_Accessor : BaseShadow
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
        ///使用する、 SearchDeadline_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes a new instance of the SearchDeadline_Accessor class that contains all
        ///the private members of SPM.Web.Areas.Admin.Models.SearchDeadline class and
        ///references an object of that class.
        ///</summary>
        public SearchDeadline_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        ///デフォルトの静的メソッドを、後続の使用および既存オブジェクトの照合のために作成して、
        ///使用する、 SearchDeadline_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes the SearchDeadline_Accessor class that contains all private static
        ///members of SPM.Web.Areas.Admin.Models.SearchDeadline class.
        ///</summary>
        static SearchDeadline_Accessor()
        {
            // The assembly and type are resolved by name at run time. Renaming SearchDeadline, or
            // changing the SPM.Web assembly name or version, fails here as a type initialization
            // error on first use of this class, not at build time.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SearchDeadline");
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
        ///指定された既存の SearchDeadline を照合する
        ///SearchDeadline_Accessorの新しいインスタンスを作成します。
        ///
        ///Creates a new SearchDeadline_Accessor that wraps the given existing object.
        ///
        ///<param name="a">An existing object.</param>
        ///<returns>A new SearchDeadline_Accessor matching the existing object.</returns>
        ///</summary>
        public static SearchDeadline_Accessor AttachShadow(object a)
        {
            // The object is bound through the same PrivateType, so a must be a SearchDeadline
            // instance. Every property below acts on that instance.
            return new SearchDeadline_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Fields
        
        /// <summary>
        ///searchCode プロパティです。
        ///Gets or sets private property searchCode.
        ///</summary>
        [ShadowingAttribute("searchCode")]
        public string searchCode
        {
            [ShadowingAttribute("get_searchCode@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter.
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The property is reached through its accessor name get_searchCode. Renaming
                // searchCode in the model breaks this only at run time, not when the tests
                // compile.
                return ((string)(System.String)(this.m_privateObject.Invoke("get_searchCode", types, args)));
            }
            [ShadowingAttribute("set_searchCode@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                // A null value still binds, because the types array, not the runtime type of
                // value, chooses the setter.
                this.m_privateObject.Invoke("set_searchCode", types, args);
            }
        }
        
        /// <summary>
        ///searchProgram プロパティです。
        ///Gets or sets private property searchProgram.
        ///</summary>
        [ShadowingAttribute("searchProgram")]
        public string searchProgram
        {
            [ShadowingAttribute("get_searchProgram@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(System.String)(this.m_privateObject.Invoke("get_searchProgram", types, args)));
            }
            [ShadowingAttribute("set_searchProgram@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_searchProgram", types, args);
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
                // The result is unboxed to int. An int getter always returns a boxed value, so
                // this cannot meet null while deadlineId stays int.
                return ((int)(System.Int32)(this.m_privateObject.Invoke("get_deadlineId", types, args)));
            }
            [ShadowingAttribute("set_deadlineId@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // deadlineId is an int here but a string in EditSetdaySentMail. Each accessor must
                // name its own model's type.
                types[0] = typeof(int);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_deadlineId", types, args);
            }
        }
        
        /// <summary>
        ///programName プロパティです。
        ///Gets or sets private property programName.
        ///</summary>
        [ShadowingAttribute("programName")]
        public string programName
        {
            [ShadowingAttribute("get_programName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(System.String)(this.m_privateObject.Invoke("get_programName", types, args)));
            }
            [ShadowingAttribute("set_programName@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_programName", types, args);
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
        ///endTime プロパティです。
        ///Gets or sets private property endTime.
        ///</summary>
        [ShadowingAttribute("endTime")]
        public System.Nullable<System.DateTime> endTime
        {
            [ShadowingAttribute("get_endTime@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Casting to Nullable<DateTime> lets a null return come back as an empty endTime
                // instead of throwing.
                return ((System.Nullable<System.DateTime>)(System.Nullable<System.DateTime>)(this.m_privateObject.Invoke("get_endTime", types, args)));
            }
            [ShadowingAttribute("set_endTime@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The setter is looked up by the nullable type. typeof(DateTime) would not match
                // set_endTime and no method would be found.
                types[0] = typeof(System.Nullable<System.DateTime>);
                // A null endTime boxes to a null reference and is passed on as such.
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_endTime", types, args);
            }
        }
        
        /// <summary>
        ///departmentName プロパティです。
        ///Gets or sets private property departmentName.
        ///</summary>
        [ShadowingAttribute("departmentName")]
        public string departmentName
        {
            [ShadowingAttribute("get_departmentName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(System.String)(this.m_privateObject.Invoke("get_departmentName", types, args)));
            }
            [ShadowingAttribute("set_departmentName@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_departmentName", types, args);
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
                // As with every property here, both the model's property name and the strings
                // above must change together.
                this.m_privateObject.Invoke("set_descs", types, args);
            }
        }
        #endregion
    }
}
