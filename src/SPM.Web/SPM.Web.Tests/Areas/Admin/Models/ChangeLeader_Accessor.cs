/*
 * Gives tests reflective read and write access to the int members lId, mId, pId and uId of
 * SPM.Web.Areas.Admin.Models.ChangeLeader. The static constructor resolves the target type once
 * into m_privateType. AttachShadow wraps a live instance in a PrivateObject bound to that type and
 * hands it to BaseShadow. Each property then forwards to the instance by invoking its get_ or set_
 * accessor method by name.
 */
namespace SPM.Web.Areas.Admin.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.ChangeLeader")]
    public class ChangeLeader_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;

        static ChangeLeader_Accessor() {
            // The assembly is named by its full display name, so a change to the SPM.Web name or
            // version makes this lookup fail. Because this runs in a static constructor, such a
            // failure shows up as a TypeInitializationException on the first use of the class.
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.ChangeLeader");
        }

        public ChangeLeader_Accessor(PrivateObject o) : base(o) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static ChangeLeader_Accessor AttachShadow(object o) {
            // Passing m_privateType tells the PrivateObject which type to search for the accessor
            // methods named in the properties below.
            return new ChangeLeader_Accessor(new PrivateObject(o, m_privateType));
        }

        [ShadowingAttribute("lId")]
        public int lId {
            [ShadowingAttribute("get_lId@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                // Empty type and value arrays select the parameterless get_lId. The boxed result
                // is unboxed to int, which throws if the call returns null or a value of another
                // type.
                return ((int)(m_privateObject.Invoke("get_lId", varTypes, varValues)));
            }
            [ShadowingAttribute("set_lId@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                // The one-element type array picks the set_lId overload that takes Int32. For
                // example, assigning 7 boxes 7 into varValues[0] and calls set_lId(7) on the
                // wrapped instance.
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_lId", varTypes, varValues);
            }
        }

        [ShadowingAttribute("mId")]
        public int mId {
            [ShadowingAttribute("get_mId@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((int)(m_privateObject.Invoke("get_mId", varTypes, varValues)));
            }
            [ShadowingAttribute("set_mId@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_mId", varTypes, varValues);
            }
        }

        [ShadowingAttribute("pId")]
        public int pId {
            [ShadowingAttribute("get_pId@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((int)(m_privateObject.Invoke("get_pId", varTypes, varValues)));
            }
            [ShadowingAttribute("set_pId@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                m_privateObject.Invoke("set_pId", varTypes, varValues);
            }
        }

        [ShadowingAttribute("uId")]
        public int uId {
            [ShadowingAttribute("get_uId@0")]
            get {
                Type[] varTypes = new Type[0];
                Object[] varValues = new Object[0];
                return ((int)(m_privateObject.Invoke("get_uId", varTypes, varValues)));
            }
            [ShadowingAttribute("set_uId@1")]
            set {
                Type[] varTypes = new Type[1];
                Object[] varValues = new Object[1];
                varTypes[0] = typeof(System.Int32);
                varValues[0] = value;
                // Member names are plain strings checked only at run time, so renaming uId in the
                // model without changing this string makes the call fail inside Invoke rather than
                // at build time.
                m_privateObject.Invoke("set_uId", varTypes, varValues);
            }
        }
    }
}
