/*
 * Lets tests read and write the string and DateTime properties of SPM.Web's DetailsInformation by
 * reflection. The static constructor resolves the type once from its assembly and type names.
 * AttachShadow wraps an existing instance in a PrivateObject bound to that type. Each mirrored
 * property then forwards, through the base class's m_privateObject, to the target's get_ or set_
 * accessor method by name. A test must get the accessor through AttachShadow or the PrivateObject
 * constructor before using any property, because every property goes through that wrapped object.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("SPM.Web.Areas.Admin.Models.DetailsInformation")]
    public class DetailsInformation_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by all instances of this accessor and set once by the static constructor, which
        /// runs before ShadowedType or AttachShadow can be reached.
        /// </summary>
        protected static PrivateType m_privateType;
        static DetailsInformation_Accessor()
        {
            // The assembly display name and full type name must match SPM.Web's built assembly
            // exactly, since the type is looked up from these strings rather than from a
            // compile-time reference.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.DetailsInformation");
        }

        /// <summary>
        /// Wraps a PrivateObject the caller has already built; AttachShadow is the shortcut that
        /// builds one from a plain instance.
        /// </summary>
        public DetailsInformation_Accessor(PrivateObject a) : base(a) { }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static DetailsInformation_Accessor AttachShadow(object a)
        {
            return new DetailsInformation_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("projectType")]
        public string projectType
        {
            [Shadowing("get_projectType@0")]
            get
            {
                // Empty type and argument arrays select the parameterless get_projectType
                // accessor, and the @0 in the Shadowing name matches that zero count.
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // Invoke returns object, so the result is cast back to string; a null property
                // value comes through as null.
                return (string)m_privateObject.Invoke("get_projectType", argTypes, attrs);
            }
            [Shadowing("set_projectType@1")]
            set
            {
                // One slot each for the parameter type and the value, matching the one-argument
                // setter marked @1.
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                // The declared type, not the value's runtime type, picks the setter, so assigning
                // null still resolves set_projectType.
                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_projectType", argTypes,attrs);
            }
        }

        [Shadowing("projectName")]
        public string projectName
        {
            [Shadowing("get_projectName@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // Same zero-argument pattern as projectType; only the accessor name passed to
                // Invoke differs, and it must match the target's property name exactly.
                return (string)m_privateObject.Invoke("get_projectName", argTypes, attrs);
            }
            [Shadowing("set_projectName@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_projectName", argTypes,attrs);
            }
        }

        [Shadowing("teamName")]
        public string teamName
        {
            [Shadowing("get_teamName@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_teamName", argTypes, attrs);
            }
            [Shadowing("set_teamName@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                // Example: accessor.teamName = "A" fills argTypes with {string} and attrs with
                // {"A"}, then calls set_teamName on the wrapped object.
                m_privateObject.Invoke("set_teamName", argTypes,attrs);
            }
        }

        [Shadowing("teamMember")]
        public string teamMember
        {
            [Shadowing("get_teamMember@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_teamMember", argTypes, attrs);
            }
            [Shadowing("set_teamMember@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_teamMember", argTypes,attrs);
            }
        }

        [Shadowing("abstractProject")]
        public string abstractProject
        {
            [Shadowing("get_abstractProject@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // The accessor name here is abstractProject, while the ProjectModel shadow uses
                // projectAbstract; each shadow must use its own target's exact name.
                return (string)m_privateObject.Invoke("get_abstractProject", argTypes, attrs);
            }
            [Shadowing("set_abstractProject@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_abstractProject", argTypes,attrs);
            }
        }

        [Shadowing("code")]
        public string code
        {
            [Shadowing("get_code@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_code", argTypes, attrs);
            }
            [Shadowing("set_code@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_code", argTypes,attrs);
            }
        }

        [Shadowing("status")]
        public string status
        {
            [Shadowing("get_status@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // status is a string here, unlike the int statusId in the ProjectModel shadow, so
                // this cast must stay string.
                return (string)m_privateObject.Invoke("get_status", argTypes, attrs);
            }
            [Shadowing("set_status@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_status", argTypes,attrs);
            }
        }

        [Shadowing("uploadFile")]
        public string uploadFile
        {
            [Shadowing("get_uploadFile@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_uploadFile", argTypes, attrs);
            }
            [Shadowing("set_uploadFile@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_uploadFile", argTypes,attrs);
            }
        }

        [Shadowing("uploadDate")]
        public DateTime uploadDate
        {
            [Shadowing("get_uploadDate@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // The value returned by Invoke must be a boxed DateTime, or this unboxing cast
                // throws InvalidCastException.
                return (DateTime)m_privateObject.Invoke("get_uploadDate", argTypes, attrs);
            }
            [Shadowing("set_uploadDate@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                // typeof(DateTime) selects the setter by signature, and boxing the value into
                // attrs lets the same object array carry value types as well as strings.
                argTypes[0]=typeof(DateTime);
                attrs[0]=value;
                m_privateObject.Invoke("set_uploadDate", argTypes,attrs);
            }
        }
    }
}
