/*
 * Exposes SPM.Web's NotificationEnumeration enum to tests through MSTest reflection helpers. Its
 * three named values are read as static fields of the resolved type. The underlying integer is
 * reached through value__, the instance field in which the runtime stores an enum's number, so a
 * test can read or set the number behind a wrapped value.
 */
namespace SPM.Web.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("SPM.Web.Controllers.NotificationEnumeration")]
    public class NotificationEnumeration_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static NotificationEnumeration_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Controllers.NotificationEnumeration");
        }

        public NotificationEnumeration_Accessor(PrivateObject a) : base(a)
        {
        }

        /// <summary>
        /// Builds a new instance of the resolved type with no constructor arguments; for an enum
        /// this is the default value, whose value__ is 0.
        /// </summary>
        public NotificationEnumeration_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static NotificationEnumeration_Accessor AttachShadow(object a)
        {
            return new NotificationEnumeration_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("value__")]
        public int value__
        {
            get
            {
                // value__ is an instance field, so it is read through the wrapped object rather
                // than the static m_privateType.
                return (int)(object)m_privateObject.GetField(nameof(value__));
            }
            set
            {
                m_privateObject.SetField(nameof(value__), (object)value);
            }
        }

        [Shadowing("Success")]
        public static NotificationEnumeration Success
        {
            get
            {
                // Enum members are static fields of the enum type, hence GetStaticField on
                // m_privateType; no instance is needed.
                return (NotificationEnumeration)(object)m_privateType.GetStaticField(nameof(Success));
            }
        }

        [Shadowing("Error")]
        public static NotificationEnumeration Error
        {
            get
            {
                return (NotificationEnumeration)(object)m_privateType.GetStaticField(nameof(Error));
            }
        }

        [Shadowing("Warning")]
        public static NotificationEnumeration Warning
        {
            get
            {
                return (NotificationEnumeration)(object)m_privateType.GetStaticField(nameof(Warning));
            }
        }
    }
}
