/*
 * Gives tests reflective read and write access to SPM.Web's ProjectModel. Its mirrored properties
 * mix strings (names, abstract, upload file, code and the search fields) with ints (the ids,
 * typeId and publishStatus). The static constructor resolves the type once, and AttachShadow pairs
 * an existing instance with it. Every property then forwards through the base class's
 * m_privateObject to the target's get_ or set_ accessor, found by name plus an explicit
 * parameter-type array. The int properties are boxed on the way in and unboxed on the way out, so
 * the target's types must match the casts used here.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("SPM.Web.Areas.Admin.Models.ProjectModel")]
    public class ProjectModel_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once per application domain by the static constructor and read by ShadowedType and
        /// AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;
        static ProjectModel_Accessor()
        {
            // Both strings are matched at run time; the null public key token describes an
            // assembly without a strong name, and a mismatch surfaces only when this accessor is
            // first used.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.ProjectModel");
        }

        public ProjectModel_Accessor(PrivateObject a) : base(a) { }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Static factory for a plain ProjectModel object; the constructor above is for callers
        /// that already hold a PrivateObject.
        /// </summary>
        public static ProjectModel_Accessor AttachShadow(object a)
        {
            return new ProjectModel_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("searchNameProject")]
        public string searchNameProject
        {
            [Shadowing("get_searchNameProject@0")]
            get
            {
                // No-argument getter lookup with empty arrays, and the @0 suffix on the Shadowing
                // name carries the same count.
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_searchNameProject", argTypes, attrs);
            }
            [Shadowing("set_searchNameProject@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                // typeof(String) is the same type as typeof(string), so this setter resolves
                // exactly like the other string setters.
                argTypes[0]=typeof(String);
                attrs[0]=value;
                m_privateObject.Invoke("set_searchNameProject", argTypes,attrs);
            }
        }

        [Shadowing("searchStatusProject")]
        public string searchStatusProject
        {
            [Shadowing("get_searchStatusProject@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_searchStatusProject", argTypes, attrs);
            }
            [Shadowing("set_searchStatusProject@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_searchStatusProject", argTypes,attrs);
            }
        }

        [Shadowing("searchStudentName")]
        public string searchStudentName
        {
            [Shadowing("get_searchStudentName@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // The string cast passes null through, so a null searchStudentName reads back as
                // null rather than throwing.
                return (string)m_privateObject.Invoke("get_searchStudentName", argTypes, attrs);
            }
            [Shadowing("set_searchStudentName@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_searchStudentName", argTypes,attrs);
            }
        }

        [Shadowing("projectId")]
        public int projectId
        {
            [Shadowing("get_projectId@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // The getter's boxed int is unboxed here; if the target returned any other type,
                // or null, the cast would throw.
                return (int)m_privateObject.Invoke("get_projectId", argTypes, attrs);
            }
            [Shadowing("set_projectId@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                // Example: projectId = 7 puts typeof(int) in argTypes and a boxed 7 in attrs, so
                // set_projectId(int) receives 7.
                argTypes[0]=typeof(int);
                attrs[0]=value;
                m_privateObject.Invoke("set_projectId", argTypes,attrs);
            }
        }

        [Shadowing("userId")]
        public int userId
        {
            [Shadowing("get_userId@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // Same int unboxing as projectId; the cast has to stay in step with the target's
                // userId type.
                return (int)m_privateObject.Invoke("get_userId", argTypes, attrs);
            }
            [Shadowing("set_userId@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(int);
                attrs[0]=value;
                m_privateObject.Invoke("set_userId", argTypes,attrs);
            }
        }

        [Shadowing("statusId")]
        public int statusId
        {
            [Shadowing("get_statusId@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // statusId is an int here, while the DetailsInformation shadow exposes status as a
                // string; each cast follows its own target type.
                return (int)m_privateObject.Invoke("get_statusId", argTypes, attrs);
            }
            [Shadowing("set_statusId@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(int);
                attrs[0]=value;
                m_privateObject.Invoke("set_statusId", argTypes,attrs);
            }
        }

        [Shadowing("deadlineId")]
        public int deadlineId
        {
            [Shadowing("get_deadlineId@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (int)m_privateObject.Invoke("get_deadlineId", argTypes, attrs);
            }
            [Shadowing("set_deadlineId@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(int);
                attrs[0]=value;
                // deadlineId follows the same one-argument int setter pattern; a lookup with the
                // wrong argument type would not find the method.
                m_privateObject.Invoke("set_deadlineId", argTypes,attrs);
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

                // projectName also appears in the DetailsInformation and SelectProject shadows,
                // but each accessor resolves it on its own wrapped type.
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

        [Shadowing("projectAbstract")]
        public string projectAbstract
        {
            [Shadowing("get_projectAbstract@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // The accessor name is projectAbstract here; the DetailsInformation shadow uses
                // abstractProject instead.
                return (string)m_privateObject.Invoke("get_projectAbstract", argTypes, attrs);
            }
            [Shadowing("set_projectAbstract@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_projectAbstract", argTypes,attrs);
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

                // uploadFile is passed as a string; what that string holds is decided by the
                // target's own property.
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

        [Shadowing("typeId")]
        public int typeId
        {
            [Shadowing("get_typeId@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // typeId is unboxed from the object Invoke returns, like the other int getters.
                return (int)m_privateObject.Invoke("get_typeId", argTypes, attrs);
            }
            [Shadowing("set_typeId@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(int);
                attrs[0]=value;
                // Example: typeId = 2 sends a boxed 2 with typeof(int) to set_typeId.
                m_privateObject.Invoke("set_typeId", argTypes,attrs);
            }
        }

        [Shadowing("publishStatus")]
        public int publishStatus
        {
            [Shadowing("get_publishStatus@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // publishStatus is an int in both this shadow and SelectProject's; the value
                // passes through unchanged, with no mapping of its meaning here.
                return (int)m_privateObject.Invoke("get_publishStatus", argTypes, attrs);
            }
            [Shadowing("set_publishStatus@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(int);
                attrs[0]=value;
                m_privateObject.Invoke("set_publishStatus", argTypes,attrs);
            }
        }
    }
}
