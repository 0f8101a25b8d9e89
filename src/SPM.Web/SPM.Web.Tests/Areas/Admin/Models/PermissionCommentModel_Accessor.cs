/*
 * Lets tests read and write the project fields of
 * SPM.Web.Areas.Admin.Models.PermissionCommentModel: the int projectID and the strings
 * typeproject, projectName, statusProject and nameFaculty. The type is resolved once by the static
 * constructor. Each property call then goes through the PrivateObject held by BaseShadow, which
 * invokes the model's get_ or set_ method by name. Values travel as boxed objects in arrays, with
 * a parallel array of parameter types used to choose the overload.
 */
namespace SPM.Web.Areas.Admin.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.PermissionCommentModel")]
    public class PermissionCommentModel_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;

        static PermissionCommentModel_Accessor() {
            // Both the assembly display name and the full type name must match the built SPM.Web
            // assembly, or every later use of this class fails.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.PermissionCommentModel");
        }

        public PermissionCommentModel_Accessor(PrivateObject o) : base(o) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static PermissionCommentModel_Accessor AttachShadow(object o) {
            // The returned accessor shares the wrapped instance, so values set through it are
            // visible on the original object.
            return new PermissionCommentModel_Accessor(new PrivateObject(o, m_privateType));
        }

        [ShadowingAttribute("projectID")]
        public int projectID {
            [ShadowingAttribute("get_projectID@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // The cast unboxes the int, so a null or non-int result throws here rather than in
                // the model.
                return ((int)(m_privateObject.Invoke("get_projectID", varTypes, varValues)));
            }
            [ShadowingAttribute("set_projectID@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                // For example, setting projectID to 42 passes { typeof(Int32) } and { 42 }, which
                // resolves to set_projectID(42).
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_projectID", varTypes, varValues);
            }
        }

        [ShadowingAttribute("typeproject")]
        public string typeproject {
            [ShadowingAttribute("get_typeproject@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // A string cast accepts null, so an unset typeproject comes back as null instead
                // of throwing as the int getter would.
                return ((string)(m_privateObject.Invoke("get_typeproject", varTypes, varValues)));
            }
            [ShadowingAttribute("set_typeproject@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                // Because the parameter type is given explicitly, assigning null still resolves to
                // set_typeproject(string). The type could not be inferred from a null value alone.
                varTypes[0] = typeof(System.String);
                varValues[0] = value;
                m_privateObject.Invoke("set_typeproject", varTypes, varValues);
            }
        }

        [ShadowingAttribute("projectName")]
        public string projectName {
            [ShadowingAttribute("get_projectName@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((string)(m_privateObject.Invoke("get_projectName", varTypes, varValues)));
            }
            [ShadowingAttribute("set_projectName@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.String);
                varValues[0] = value;
                m_privateObject.Invoke("set_projectName", varTypes, varValues);
            }
        }

        [ShadowingAttribute("statusProject")]
        public string statusProject {
            [ShadowingAttribute("get_statusProject@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((string)(m_privateObject.Invoke("get_statusProject", varTypes, varValues)));
            }
            [ShadowingAttribute("set_statusProject@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.String);
                varValues[0] = value;
                m_privateObject.Invoke("set_statusProject", varTypes, varValues);
            }
        }

        [ShadowingAttribute("nameFaculty")]
        public string nameFaculty {
            [ShadowingAttribute("get_nameFaculty@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((string)(m_privateObject.Invoke("get_nameFaculty", varTypes, varValues)));
            }
            [ShadowingAttribute("set_nameFaculty@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.String);
                varValues[0] = value;
                m_privateObject.Invoke("set_nameFaculty", varTypes, varValues);
            }
        }
    }
}
