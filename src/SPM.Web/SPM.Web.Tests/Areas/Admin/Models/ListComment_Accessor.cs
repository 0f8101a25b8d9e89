/*
 * Lets tests read and write the commentContent, email and commentTime properties of SPM.Web's
 * ListComment by reflection. The type is resolved once in the static constructor, and AttachShadow
 * binds an existing instance to it. Each property forwards to the target's get_ or set_ method by
 * name.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("SPM.Web.Areas.Admin.Models.ListComment")]
    public class ListComment_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static ListComment_Accessor()
        {
            // Because the type is resolved from assembly and type name strings, a renamed
            // ListComment or namespace only shows up when this runs, not at build time.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.ListComment");
        }

        public ListComment_Accessor(PrivateObject a) : base(a) { }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static ListComment_Accessor AttachShadow(object a)
        {
            return new ListComment_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("commentContent")]
        public string commentContent
        {
            [Shadowing("get_commentContent@0")]
            get
            {
                // The getter takes no arguments, so both arrays are empty; a null comment text
                // comes back as null after the string cast.
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_commentContent", argTypes, attrs);
            }
            [Shadowing("set_commentContent@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_commentContent", argTypes,attrs);
            }
        }

        [Shadowing("email")]
        public string email
        {
            [Shadowing("get_email@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_email", argTypes, attrs);
            }
            [Shadowing("set_email@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_email", argTypes,attrs);
            }
        }

        [Shadowing("commentTime")]
        public DateTime commentTime
        {
            [Shadowing("get_commentTime@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // The boxed result must be a DateTime, or the unboxing cast throws
                // InvalidCastException.
                return (DateTime)m_privateObject.Invoke("get_commentTime", argTypes, attrs);
            }
            [Shadowing("set_commentTime@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                // Example: assigning a DateTime to commentTime boxes it into attrs[0] beside
                // typeof(DateTime), and set_commentTime is found by that one-parameter signature.
                argTypes[0]=typeof(DateTime);
                attrs[0]=value;
                m_privateObject.Invoke("set_commentTime", argTypes,attrs);
            }
        }
    }
}
