/*
 * Gives tests access to SPM.Web.Areas.Admin.Models.SetRoleCommentModel through reflection. It
 * covers the ints id, pid, projectName and fullName, a sequence of SelectList objects in
 * fullNameList, and a sequence of ints in SelectedItemId. AttachShadow binds an instance to the
 * type resolved in the static constructor. Each property getter then invokes the parameterless
 * get_ method and casts the result, and each setter invokes the set_ method, naming the exact
 * parameter type.
 */
namespace SPM.Web.Areas.Admin.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.SetRoleCommentModel")]
    public class SetRoleCommentModel_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;

        static SetRoleCommentModel_Accessor() {
            // Resolved once per AppDomain; a mismatch in assembly or type name surfaces as a
            // TypeInitializationException on first use.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SetRoleCommentModel");
        }

        public SetRoleCommentModel_Accessor(PrivateObject o) : base(o) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static SetRoleCommentModel_Accessor AttachShadow(object o) {
            return new SetRoleCommentModel_Accessor(new PrivateObject(o, m_privateType));
        }

        [ShadowingAttribute("id")]
        public int id {
            [ShadowingAttribute("get_id@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // Empty arrays pick get_id, and the boxed result is unboxed to int.
                return ((int)(m_privateObject.Invoke("get_id", varTypes, varValues)));
            }
            [ShadowingAttribute("set_id@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_id", varTypes, varValues);
            }
        }

        [ShadowingAttribute("pid")]
        public int pid {
            [ShadowingAttribute("get_pid@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((int)(m_privateObject.Invoke("get_pid", varTypes, varValues)));
            }
            [ShadowingAttribute("set_pid@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_pid", varTypes, varValues);
            }
        }

        [ShadowingAttribute("projectName")]
        public int projectName {
            [ShadowingAttribute("get_projectName@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // projectName and fullName are read and written as int here, so the cast and the
                // Int32 overload lookup succeed only while the model declares them as int.
                return ((int)(m_privateObject.Invoke("get_projectName", varTypes, varValues)));
            }
            [ShadowingAttribute("set_projectName@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_projectName", varTypes, varValues);
            }
        }

        [ShadowingAttribute("fullName")]
        public int fullName {
            [ShadowingAttribute("get_fullName@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((int)(m_privateObject.Invoke("get_fullName", varTypes, varValues)));
            }
            [ShadowingAttribute("set_fullName@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_fullName", varTypes, varValues);
            }
        }

        [ShadowingAttribute("fullNameList")]
        public System.Collections.Generic.IEnumerable<System.Web.Mvc.SelectList> fullNameList {
            [ShadowingAttribute("get_fullNameList@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // The cast is a reference conversion, so a null result passes through as null and
                // the same collection object the model holds is returned.
                return ((System.Collections.Generic.IEnumerable<System.Web.Mvc.SelectList>)(m_privateObject.Invoke("get_fullNameList", varTypes, varValues)));
            }
            [ShadowingAttribute("set_fullNameList@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                // The declared parameter type is the interface IEnumerable<SelectList>, so
                // set_fullNameList is matched on that signature. The value itself may be any
                // collection implementing it, such as a List<SelectList>.
                varTypes[0] = typeof(System.Collections.Generic.IEnumerable<System.Web.Mvc.SelectList>);
                varValues[0] = value;
                m_privateObject.Invoke("set_fullNameList", varTypes, varValues);
            }
        }

        [ShadowingAttribute("SelectedItemId")]
        public System.Collections.Generic.IEnumerable<int> SelectedItemId {
            [ShadowingAttribute("get_SelectedItemId@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // The sequence is returned as the model holds it, so a lazily built sequence is
                // evaluated only when the test enumerates it.
                return ((System.Collections.Generic.IEnumerable<int>)(m_privateObject.Invoke("get_SelectedItemId", varTypes, varValues)));
            }
            [ShadowingAttribute("set_SelectedItemId@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                // Passing an int[] such as { 3, 5 } works, because the array implements
                // IEnumerable<int> and only the declared type is used for matching.
                varTypes[0] = typeof(System.Collections.Generic.IEnumerable<int>);
                varValues[0] = value;
                m_privateObject.Invoke("set_SelectedItemId", varTypes, varValues);
            }
        }
    }
}
