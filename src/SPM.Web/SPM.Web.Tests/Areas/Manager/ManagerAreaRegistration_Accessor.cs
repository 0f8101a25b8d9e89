/*
 * Exposes the Manager area registration class to tests through reflection. The static constructor
 * builds one PrivateType for the target class, and AttachShadow wraps a live instance in a
 * PrivateObject bound to that type. Each member then forwards by name to the matching member of
 * the wrapped instance.
 */
namespace SPM.Web.Areas.Manager
{
    using SPM.Web.Areas.Manager;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// This class is used to access private and internal members of the SPM.Web.Areas.Manager.ManagerAreaRegistration type.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Manager.ManagerAreaRegistration")]
    public class ManagerAreaRegistration_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Methods
        static ManagerAreaRegistration_Accessor()
        {
            // The target is found from an assembly name and full type name held as text, so a
            // renamed or moved class is not caught at build time.
            ManagerAreaRegistration_Accessor.m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.ManagerAreaRegistration");
        }

        public ManagerAreaRegistration_Accessor(PrivateObject a0) : 
                base(a0)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return ManagerAreaRegistration_Accessor.m_privateType;
            }
        }
        
        public static ManagerAreaRegistration_Accessor AttachShadow(object a0)
        {
            ManagerAreaRegistration_Accessor result = new ManagerAreaRegistration_Accessor(new PrivateObject(a0, ManagerAreaRegistration_Accessor.m_privateType));
            return result;
        }
        
        [ShadowingAttribute("AreaName")]
        public virtual string AreaName
        {
            [ShadowingAttribute("get_AreaName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The property getter is called as an ordinary method under its accessor name. The
                // empty type array selects the overload with no parameters, and the returned
                // object is cast to string.
                return ((string)(this.m_privateObject.Invoke("get_AreaName", types, args)));
            }
        }
        
        [ShadowingAttribute("RegisterArea@1")]
        public virtual void RegisterArea(AreaRegistrationContext context)
        {
            Type[] types = new Type[1];
            types[0] = typeof(AreaRegistrationContext);
            object[] args = new object[1];
            args[0] = context;
            // The one-element type array pins the lookup to the RegisterArea overload that takes
            // an AreaRegistrationContext, and any value Invoke returns is discarded.
            this.m_privateObject.Invoke("RegisterArea", types, args);
        }
    }
}
