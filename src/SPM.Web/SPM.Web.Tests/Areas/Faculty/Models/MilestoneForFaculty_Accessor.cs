/*
 * Shadows MilestoneForFaculty for tests by resolving its type once and wrapping an instance. It
 * adds no members of its own, so any further access comes from the student milestone accessor it
 * extends.
 */
namespace SPM.Web.Areas.Faculty.Models
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class is for testing the MilestoneForFaculty class from the Web assembly.
    ///</summary>
    [Shadowing("SPM.Web.Areas.Faculty.Models.MilestoneForFaculty")]
    public class MilestoneForFaculty_Accessor : SPM.Web.Areas.Student.Models.MilestoneForStudent_Accessor
    {
        protected static PrivateType m_privateType;

        static MilestoneForFaculty_Accessor()
        {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.MilestoneForFaculty");
        }

        public MilestoneForFaculty_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static MilestoneForFaculty_Accessor AttachShadow(object target)
        {
            // Uses this class's own resolved type rather than the base accessor's, so lookups run
            // against MilestoneForFaculty.
            return new MilestoneForFaculty_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
