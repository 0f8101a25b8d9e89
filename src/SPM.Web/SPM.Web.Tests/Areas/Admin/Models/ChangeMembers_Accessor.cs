/*
 * Gives tests typed access to two model types in the web assembly, ChangeMembers and
 * ChangeMembersManager, through reflection rather than direct calls. Each accessor keeps a static
 * PrivateType naming its target type, and AttachShadow wraps a live instance in a PrivateObject
 * that the BaseShadow base class stores as m_privateObject. Every property forwards to that
 * instance by invoking the method C# compiles for the property accessor, such as get_lead1 or
 * set_lead1. The manager accessor inherits the four string properties and only changes which type
 * the instance is wrapped as. Warning 1591, for public members without XML comments, is turned off
 * here and restored at the end.
 */
#pragma warning disable 1591

namespace SPM.Web.Areas.Admin.Models
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Admin.Models.ChangeMembers")]
    public class ChangeMembers_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ChangeMembers_Accessor()
        {
            // Runs once, on first use of the class, and resolves the target type from the assembly
            // display name and the full type name. If either cannot be resolved, the exception
            // leaves the static constructor, and C# then reports a TypeInitializationException on
            // every later use of this accessor.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.ChangeMembers");
        }
        
        public ChangeMembers_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        
        /// <summary>
        /// Pairs the given instance with the stored PrivateType, so every member lookup below runs
        /// against the ChangeMembers type.
        /// </summary>
        public static ChangeMembers_Accessor AttachShadow(object a)
        {
            return new ChangeMembers_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("lead1")]
        public string lead1
        {
            // The @0 suffix matches the parameter count of the shadowed method. Empty type and
            // argument arrays select the parameterless get_lead1, so the call does not depend on
            // the property being visible to the test.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_lead1@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Invoke hands back object; the cast to string passes a null result through and
                // throws InvalidCastException for any non-string value.
                return ((string)(object)(m_privateObject.Invoke("get_lead1", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_lead1@1")]
            set
            {
                // The one-entry type array pins the lookup to set_lead1(string). This matters when
                // value is null, because a null argument carries no type of its own.
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_lead1", a, b);
            }
        }
        
        /// <summary>
        /// Same forwarding as lead1, through get_lead2 and set_lead2 on the wrapped instance.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("lead2")]
        public string lead2
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_lead2@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(object)(m_privateObject.Invoke("get_lead2", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_lead2@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_lead2", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("memberChange1")]
        public string memberChange1
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_memberChange1@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(object)(m_privateObject.Invoke("get_memberChange1", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_memberChange1@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_memberChange1", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("memberChange2")]
        public string memberChange2
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_memberChange2@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                return ((string)(object)(m_privateObject.Invoke("get_memberChange2", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_memberChange2@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_memberChange2", a, b);
            }
        }
    }
}

namespace SPM.Web.Areas.Manager.Models
{
    /// <summary>
    /// The lead and memberChange properties come from the base accessor and use the m_privateObject
    /// built here, so they call into the manager instance.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.ChangeMembersManager")]
    public class ChangeMembersManager_Accessor : SPM.Web.Areas.Admin.Models.ChangeMembers_Accessor
    {
        /// <summary>
        /// Hides the base class field of the same name. The base static constructor still fills its
        /// own copy, while ShadowedType and AttachShadow in this class read this one.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ChangeMembersManager_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.ChangeMembersManager");
        }
        
        public ChangeMembersManager_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        
        /// <summary>
        /// Call this on the manager accessor itself: ChangeMembers_Accessor.AttachShadow would wrap
        /// the same instance under the ChangeMembers type instead.
        /// </summary>
        public static ChangeMembersManager_Accessor AttachShadow(object a)
        {
            return new ChangeMembersManager_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
    }
}
#pragma warning restore 1591
