/*
 * Lets tests read and write the three string properties of a PostCommentFacultyModel from the web
 * assembly, the model that ProjectController's PostComment action receives. The static constructor
 * resolves the type once. AttachShadow wraps an existing model, and each property then forwards by
 * name to the model's getter or setter.
 */
namespace SPM.Web.Areas.Faculty.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class is for testing the PostCommentFacultyModel class from the Web assembly.
    ///</summary>
    [Shadowing("SPM.Web.Areas.Faculty.Models.PostCommentFacultyModel")]
    public class PostCommentFacultyModel_Accessor : BaseShadow
    {
        /// <summary>
        /// Static and specific to this accessor class, shared by all of its instances.
        /// </summary>
        protected static PrivateType m_privateType;

        static PostCommentFacultyModel_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.PostCommentFacultyModel");
        }

        public PostCommentFacultyModel_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static PostCommentFacultyModel_Accessor AttachShadow(object target)
        {
            // Binds the given model to the resolved type; nothing is validated until a property
            // call looks up a member by name.
            return new PostCommentFacultyModel_Accessor(new PrivateObject(target, m_privateType));
        }

        #region Properties
        #region commentContent
        /// <summary>
        ///Gets or sets the value of the property 'commentContent'.
        ///</summary>
        [Shadowing("commentContent")]
        public string commentContent
        {
            [Shadowing("get_commentContent@0")]
            get
            {
                return ((string)(this.m_privateObject.Invoke("get_commentContent", new Type[0], new object[0])));
            }
            [Shadowing("set_commentContent@1")]
            set
            {
                this.m_privateObject.Invoke("set_commentContent", new Type[] {
                            typeof(string)}, new object[] {
                            value});
            }
        }
        #endregion

        #region commentTime
        /// <summary>
        ///Gets or sets the value of the property 'commentTime'.
        ///</summary>
        [Shadowing("commentTime")]
        public string commentTime
        {
            [Shadowing("get_commentTime@0")]
            get
            {
                // commentTime is a string on this model, so the getter's result is cast to string
                // rather than unboxed as a DateTime.
                return ((string)(this.m_privateObject.Invoke("get_commentTime", new Type[0], new object[0])));
            }
            [Shadowing("set_commentTime@1")]
            set
            {
                // The declared typeof(string) matches this model's setter; typeof(DateTime), as
                // used on ListCommentFaculty, would find no matching set_commentTime.
                this.m_privateObject.Invoke("set_commentTime", new Type[] {
                            typeof(string)}, new object[] {
                            value});
            }
        }
        #endregion

        #region email
        /// <summary>
        ///Gets or sets the value of the property 'email'.
        ///</summary>
        [Shadowing("email")]
        public string email
        {
            [Shadowing("get_email@0")]
            get
            {
                // Runs the model's own getter on each read, so the result is never cached in the
                // accessor.
                return ((string)(this.m_privateObject.Invoke("get_email", new Type[0], new object[0])));
            }
            [Shadowing("set_email@1")]
            set
            {
                // A null email is forwarded to the setter like any other value; the explicit
                // string type keeps the call bindable.
                this.m_privateObject.Invoke("set_email", new Type[] {
                            typeof(string)}, new object[] {
                            value});
            }
        }
        #endregion
        #endregion
    }
}
