/*
 * Exposes the two parts of a ViewModelSetMentor to tests through reflection: a single
 * SetMentorModels and a list of ListMentorModels rows. The type is resolved once, AttachShadow
 * wraps an existing instance, and each property forwards to the target's get_ or set_ method
 * through PrivateObject.Invoke. The values it returns are the real model objects, not accessors.
 */
namespace SPM.Web.Areas.Manager.Models {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SPM.Web.Areas.Manager.Models;
    using System.Collections.Generic;
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.ViewModelSetMentor")]
    public class ViewModelSetMentor_Accessor : BaseShadow {
        /// <summary>
        /// Shared resolved type, assigned once by the static constructor before AttachShadow can
        /// use it.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static ViewModelSetMentor_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.ViewModelSetMentor");
        }
        
        public ViewModelSetMentor_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Binds an existing ViewModelSetMentor so that its two properties can be read and written
        /// by name.
        /// </summary>
        public static ViewModelSetMentor_Accessor AttachShadow(object a) {
            return new ViewModelSetMentor_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("setMentor")]
        public SetMentorModels setMentor {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_setMentor@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // Returns the real SetMentorModels object. To reach that object's members by
                // reflection, wrap it again with SetMentorModels_Accessor.AttachShadow.
                return ((SetMentorModels)(m_privateObject.Invoke("get_setMentor", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_setMentor@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // The SetMentorModels type entry selects the one-argument set_setMentor, and a
                // null value is passed through.
                s[0] = typeof(SetMentorModels);
                p[0] = ((SetMentorModels)(value));
                m_privateObject.Invoke("set_setMentor", s, p);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("listMentor")]
        public List<ListMentorModels> listMentor {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_listMentor@0")]
            get {
                Type[] s = new Type[0];
                object[] p = new object[0];
                // The cast changes only the static type of the reference; a null list stays null,
                // and the items are real ListMentorModels rows.
                return ((System.Collections.Generic.List<ListMentorModels>)(m_privateObject.Invoke("get_listMentor", s, p)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_listMentor@1")]
            set {
                Type[] s = new Type[1];
                object[] p = new object[1];
                // The exact list type lets Invoke match the signature of set_listMentor.
                s[0] = typeof(System.Collections.Generic.List<ListMentorModels>);
                p[0] = ((System.Collections.Generic.List<ListMentorModels>)(value));
                m_privateObject.Invoke("set_listMentor", s, p);
            }
        }
    }
}
