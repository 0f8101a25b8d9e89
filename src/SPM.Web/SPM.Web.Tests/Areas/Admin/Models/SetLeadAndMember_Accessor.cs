/*
 * Exposes the SetLeadAndMember model and its manager counterpart to tests through reflection. The
 * static constructor records the target type, AttachShadow wraps an instance, and each property
 * calls that instance's get_ or set_ method by name through the PrivateObject kept by BaseShadow.
 * Four properties are ints, one is a sequence of MVC SelectList objects and one is a sequence of
 * ints. SetLeadAndMemberManager_Accessor reuses all six properties and only changes which type the
 * wrapped instance is treated as.
 */
#pragma warning disable 1591

namespace SPM.Web.Areas.Admin.Models
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Models.SetLeadAndMember")]
    public class SetLeadAndMember_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor before any member of this class runs, and read by
        /// ShadowedType and AttachShadow.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SetLeadAndMember_Accessor()
        {
            // Resolves the target type by assembly display name and type name; if this fails, C#
            // reports a TypeInitializationException on every use of the class.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.SetLeadAndMember");
        }
        
        public SetLeadAndMember_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static SetLeadAndMember_Accessor AttachShadow(object a)
        {
            // For example, AttachShadow(model) and then lId = 3 end in a reflective call to
            // set_lId(3) on model; reading lId afterwards calls get_lId on that same instance.
            return new SetLeadAndMember_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("lId")]
        public int lId
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_lId@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // The getter's result comes back boxed, and casting through object unboxes it; the
                // unboxing succeeds only for a boxed int.
                return ((int)(object)(m_privateObject.Invoke("get_lId", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_lId@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // The int is boxed into the argument array, and typeof(int) in the type array
                // keeps the lookup on set_lId(int).
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_lId", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("mId")]
        public int mId
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_mId@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same unboxing as lId, through get_mId.
                return ((int)(object)(m_privateObject.Invoke("get_mId", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_mId@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_mId", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("pId")]
        public int pId
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_pId@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same unboxing as lId, through get_pId.
                return ((int)(object)(m_privateObject.Invoke("get_pId", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_pId@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_pId", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("id")]
        public int id
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_id@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same unboxing as lId, through get_id.
                return ((int)(object)(m_privateObject.Invoke("get_id", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_id@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_id", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("List")]
        public global::System.Collections.Generic.IEnumerable<global::System.Web.Mvc.SelectList> List
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_List@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // The cast accepts any returned object that implements IEnumerable<SelectList>,
                // such as a List<SelectList>, and lets null through.
                return ((global::System.Collections.Generic.IEnumerable<global::System.Web.Mvc.SelectList>)(object)(m_privateObject.Invoke("get_List", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_List@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // The type array names the interface type, so set_List is found by its declared
                // signature whether value is a concrete collection or null.
                a[0] = typeof(global::System.Collections.Generic.IEnumerable<global::System.Web.Mvc.SelectList>);
                b[0] = value;
                m_privateObject.Invoke("set_List", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SelectedItemId")]
        public global::System.Collections.Generic.IEnumerable<int> SelectedItemId
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SelectedItemId@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // As with List, any object implementing IEnumerable<int> passes the cast, and null
                // stays null.
                return ((global::System.Collections.Generic.IEnumerable<int>)(object)(m_privateObject.Invoke("get_SelectedItemId", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_SelectedItemId@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // Declares the interface as the parameter type so the lookup for
                // set_SelectedItemId does not depend on the runtime type of value.
                a[0] = typeof(global::System.Collections.Generic.IEnumerable<int>);
                b[0] = value;
                m_privateObject.Invoke("set_SelectedItemId", a, b);
            }
        }
    }
}

namespace SPM.Web.Areas.Manager.Models
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.SetLeadAndMemberManager")]
    public class SetLeadAndMemberManager_Accessor : SPM.Web.Areas.Admin.Models.SetLeadAndMember_Accessor
    {
        /// <summary>
        /// Hides the base field, so ShadowedType and AttachShadow here use the manager type while
        /// the base keeps its own.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SetLeadAndMemberManager_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.SetLeadAndMemberManager");
        }
        
        public SetLeadAndMemberManager_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static SetLeadAndMemberManager_Accessor AttachShadow(object a)
        {
            // Must be called on this class to get the manager's PrivateType; the base AttachShadow
            // would use SetLeadAndMember instead.
            return new SetLeadAndMemberManager_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
    }
}
#pragma warning restore 1591
