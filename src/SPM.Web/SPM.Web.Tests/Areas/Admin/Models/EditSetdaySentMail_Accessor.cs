namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///EditSetdaySentMail による残りの PrivateObject ラッパー クラス
    ///</summary>
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.EditSetdaySentMail")]
    public class EditSetdaySentMail_Accessor : BaseShadow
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
        ///使用する、 EditSetdaySentMail_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes a new instance of the EditSetdaySentMail_Accessor class that contains all
        ///the private members of SPM.Web.Areas.Admin.Models.EditSetdaySentMail class and
        ///references an object of that class.
        ///</summary>
        public EditSetdaySentMail_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        ///デフォルトの静的メソッドを、後続の使用および既存オブジェクトの照合のために作成して、
        ///使用する、 EditSetdaySentMail_Accessorクラスへの、新規の
        ///PrivateObject ラッパー クラス インスタンスを初期化します。
        ///
        ///Initializes the EditSetdaySentMail_Accessor class that contains all private static
        ///members of SPM.Web.Areas.Admin.Models.EditSetdaySentMail class.
        ///</summary>
        static EditSetdaySentMail_Accessor()
        {
            // The assembly and type are resolved by name at run time. Renaming EditSetdaySentMail,
            // or changing the SPM.Web assembly name or version, fails here as a type
            // initialization error on first use of this class, not at build time.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.EditSetdaySentMail");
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
        ///指定された既存の EditSetdaySentMail を照合する
        ///EditSetdaySentMail_Accessorの新しいインスタンスを作成します。
        ///
        ///Creates a new EditSetdaySentMail_Accessor that wraps the given existing object.
        ///
        ///<param name="a">An existing object.</param>
        ///<returns>A new EditSetdaySentMail_Accessor matching the existing object.</returns>
        ///</summary>
        public static EditSetdaySentMail_Accessor AttachShadow(object a)
        {
            // The object is bound through the same PrivateType, so a must be an EditSetdaySentMail
            // instance. Every member below then reads or writes that one instance.
            return new EditSetdaySentMail_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Fields
        
        /// <summary>
        ///setDayID プロパティです。
        ///Gets or sets private property setDayID.
        ///</summary>
        [ShadowingAttribute("setDayID")]
        public int setDayID
        {
            [ShadowingAttribute("get_setDayID@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The result is unboxed straight to int. This holds because an int getter always
                // returns a boxed value, but it would throw if setDayID became a reference or
                // nullable type.
                return ((int)(System.Int32)(this.m_privateObject.Invoke("get_setDayID", types, args)));
            }
            [ShadowingAttribute("set_setDayID@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The setter is found by exact parameter type, so this must match the declared
                // type of setDayID or no method is found.
                types[0] = typeof(int);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_setDayID", types, args);
            }
        }
        
        /// <summary>
        ///deadlineId プロパティです。
        ///Gets or sets private property deadlineId.
        ///</summary>
        [ShadowingAttribute("deadlineId")]
        public string deadlineId
        {
            [ShadowingAttribute("get_deadlineId@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(System.String)(this.m_privateObject.Invoke("get_deadlineId", types, args)));
            }
            [ShadowingAttribute("set_deadlineId@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // Here deadlineId is a string, unlike the int deadlineId of the other models, so
                // typeof(string) is what binds this setter.
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_deadlineId", types, args);
            }
        }
        
        /// <summary>
        ///daysend プロパティです。
        ///Gets or sets private property daysend.
        ///</summary>
        [ShadowingAttribute("daysend")]
        public string daysend
        {
            [ShadowingAttribute("get_daysend@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(System.String)(this.m_privateObject.Invoke("get_daysend", types, args)));
            }
            [ShadowingAttribute("set_daysend@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                this.m_privateObject.Invoke("set_daysend", types, args);
            }
        }
        #endregion
    }
}
