/*
 * Gives tests reflective access to SPM.Web's BaseController through its SetNotification method.
 * UserController_Accessor builds on this class, so controller tests reach SetNotification on the
 * same wrapped object.
 */
namespace SPM.Web.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Runtime.InteropServices;


    [ShadowingAttribute("SPM.Web.Controllers.BaseController")]
    public class BaseController_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static BaseController_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Controllers.BaseController");
        }


        public BaseController_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static BaseController_Accessor AttachShadow(object a)
        {
            return new BaseController_Accessor(new PrivateObject(a, m_privateType));
        }


        [ShadowingAttribute("SetNotification@3")]
        public void SetNotification(string message, NotificationEnumeration notifyType, [Optional()] bool autoHideNotification)
        {
            // All three arguments are always forwarded, so the wrapped method receives
            // autoHideNotification exactly as this wrapper got it.
            Type[] type_array = new Type[3];
            object[] object_array = new object[3];
            type_array[0] = typeof(string);
            type_array[1] = typeof(NotificationEnumeration);
            type_array[2] = typeof(bool);
            object_array[0] = message;
            object_array[1] = notifyType;
            object_array[2] = autoHideNotification;
            m_privateObject.Invoke("SetNotification", type_array, object_array);
        }
    }
}
