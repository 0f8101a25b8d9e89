/*
 * Exposes SPM.Web's SelectProject to tests by reflection, mirroring its ids, names, email, status
 * name, code and publish status. The static constructor resolves the type from fixed assembly and
 * type names. A test gets an accessor from AttachShadow or the PrivateObject constructor. Each
 * property get or set is then a by-name Invoke of the target's get_ or set_ method with an
 * explicit parameter-type array. Ints travel boxed and are unboxed by the getter casts, while
 * strings pass through, null included.
 */
namespace SPM.Web.Areas.Admin.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("SPM.Web.Areas.Admin.Models.SelectProject")]
    public class SelectProject_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds the resolved SelectProject type; the static constructor fills it before any static
        /// member or constructor of this accessor runs.
        /// </summary>
        protected static PrivateType m_privateType;
        static SelectProject_Accessor()
        {
            // If SPM.Web's assembly identity or the type's namespace changes, this lookup is where
            // the accessor stops working.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SelectProject");
        }

        public SelectProject_Accessor(PrivateObject a) : base(a) { }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Each call builds a fresh PrivateObject around the instance, bound to the shared resolved
        /// type.
        /// </summary>
        public static SelectProject_Accessor AttachShadow(object a)
        {
            return new SelectProject_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("projectId")]
        public int projectId
        {
            [Shadowing("get_projectId@0")]
            get
            {
                // Parameterless getter lookup, matching the @0 in the Shadowing name.
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // Unboxes the int returned by get_projectId; a non-int result would make this cast
                // throw.
                return (int)m_privateObject.Invoke("get_projectId", argTypes, attrs);
            }
            [Shadowing("set_projectId@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                // Example: projectId = 12 passes typeof(int) and a boxed 12, so set_projectId(int)
                // receives 12.
                argTypes[0]=typeof(int);
                attrs[0]=value;
                m_privateObject.Invoke("set_projectId", argTypes,attrs);
            }
        }

        [Shadowing("typeProjectName")]
        public string typeProjectName
        {
            [Shadowing("get_typeProjectName@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // typeProjectName is read as a string, so a null value from the target is returned
                // as null.
                return (string)m_privateObject.Invoke("get_typeProjectName", argTypes, attrs);
            }
            [Shadowing("set_typeProjectName@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                // Assigning null still resolves set_typeProjectName, because the method is chosen
                // by the declared typeof(string), not by the value.
                m_privateObject.Invoke("set_typeProjectName", argTypes,attrs);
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

        [Shadowing("userId")]
        public int userId
        {
            [Shadowing("get_userId@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // userId is unboxed the same way as projectId.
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

        [Shadowing("userName")]
        public string userName
        {
            [Shadowing("get_userName@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // userName and userEmail follow the string pattern; only the accessor name passed
                // to Invoke differs.
                return (string)m_privateObject.Invoke("get_userName", argTypes, attrs);
            }
            [Shadowing("set_userName@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_userName", argTypes,attrs);
            }
        }

        [Shadowing("userEmail")]
        public string userEmail
        {
            [Shadowing("get_userEmail@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_userEmail", argTypes, attrs);
            }
            [Shadowing("set_userEmail@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_userEmail", argTypes,attrs);
            }
        }

        /// <summary>
        /// The member name statusname is all lower case after status, and the get_ and set_ names
        /// used with Invoke must keep that exact spelling.
        /// </summary>
        [Shadowing("statusname")]
        public string statusname
        {
            [Shadowing("get_statusname@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                return (string)m_privateObject.Invoke("get_statusname", argTypes, attrs);
            }
            [Shadowing("set_statusname@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(string);
                attrs[0]=value;
                m_privateObject.Invoke("set_statusname", argTypes,attrs);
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

                // code is a string here, as in the ProjectModel and DetailsInformation shadows,
                // and each is resolved against its own target.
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

        [Shadowing("publishStatus")]
        public int publishStatus
        {
            [Shadowing("get_publishStatus@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] attrs = new object[0];

                // publishStatus is unboxed from the returned object, so the target's getter must
                // yield an int.
                return (int)m_privateObject.Invoke("get_publishStatus", argTypes, attrs);
            }
            [Shadowing("set_publishStatus@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] attrs = new object[1];

                argTypes[0]=typeof(int);
                attrs[0]=value;
                // The boxed int and its declared type go to set_publishStatus in a single Invoke
                // call.
                m_privateObject.Invoke("set_publishStatus", argTypes,attrs);
            }
        }
    }
}
