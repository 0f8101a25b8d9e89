/*
 * Gives tests read and write access to the student milestone model by reflection. The static
 * constructor resolves the model type once, and AttachShadow wraps an existing model instance.
 * Each property sends its getter and setter to the instance's get_ and set_ methods by name
 * through the shared PrivateObject. Values cross as object, so getters unbox or cast, and setters
 * box the value into a one-element array paired with a one-element type array. The numeric suffix
 * in each ShadowingAttribute equals the parameter count of the call it names.
 */
namespace SPM.Web.Areas.Student.Models
{
    using SPM.Web.Areas.Student.Models;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    /// This class is used to access private and internal members of the SPM.Web.Areas.Student.Models.MilestoneForStudent type.
    /// </summary>
    [ShadowingAttribute("SPM.Web.Areas.Student.Models.MilestoneForStudent")]
    public class MilestoneForStudent_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Methods
        static MilestoneForStudent_Accessor()
        {
            // Runs once, before the accessor is first used, and every instance wrapped afterwards
            // shares this PrivateType.
            MilestoneForStudent_Accessor.m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Student.Models.MilestoneForStudent");
        }

        public MilestoneForStudent_Accessor(PrivateObject a0) : 
                base(a0)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return MilestoneForStudent_Accessor.m_privateType;
            }
        }
        
        public static MilestoneForStudent_Accessor AttachShadow(object a0)
        {
            // The accessor keeps no state of its own beyond this wrapper, so reads and writes go
            // straight to the object passed in.
            MilestoneForStudent_Accessor result = new MilestoneForStudent_Accessor(new PrivateObject(a0, MilestoneForStudent_Accessor.m_privateType));
            return result;
        }
        
        [ShadowingAttribute("endTime")]
        public System.Nullable<System.DateTime> endTime
        {
            [ShadowingAttribute("get_endTime@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Casting object to a nullable DateTime yields null when the getter returns null
                // and unboxes the date otherwise, so an unset end time reaches the test as null
                // instead of raising an exception.
                return ((System.Nullable<System.DateTime>)(this.m_privateObject.Invoke("get_endTime", types, args)));
            }
            [ShadowingAttribute("set_endTime@1")]
            set
            {
                Type[] types = new Type[1];
                // The explicit parameter type is needed because a null value leaves nothing in
                // args from which a signature could be inferred. With it, assigning null still
                // finds the set_endTime that takes a nullable DateTime.
                types[0] = typeof(System.Nullable<System.DateTime>);
                object[] args = new object[1];
                args[0] = value;
                this.m_privateObject.Invoke("set_endTime", types, args);
            }
        }
        
        [ShadowingAttribute("status")]
        public string status
        {
            [ShadowingAttribute("get_status@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // A null status passes through the string cast unchanged.
                return ((string)(this.m_privateObject.Invoke("get_status", types, args)));
            }
            [ShadowingAttribute("set_status@1")]
            set
            {
                Type[] types = new Type[1];
                types[0] = typeof(string);
                object[] args = new object[1];
                args[0] = value;
                this.m_privateObject.Invoke("set_status", types, args);
            }
        }
        
        [ShadowingAttribute("projectID")]
        public int projectID
        {
            [ShadowingAttribute("get_projectID@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Unboxing to int would throw on a null result, but the getter of an int property
                // returns a boxed int, so the cast succeeds.
                return ((int)(this.m_privateObject.Invoke("get_projectID", types, args)));
            }
            [ShadowingAttribute("set_projectID@1")]
            set
            {
                Type[] types = new Type[1];
                types[0] = typeof(int);
                object[] args = new object[1];
                // The int is boxed into args, and the typeof(int) entry makes reflection pick the
                // setter that takes an int.
                args[0] = value;
                this.m_privateObject.Invoke("set_projectID", types, args);
            }
        }
        
        [ShadowingAttribute("projectName")]
        public string projectName
        {
            [ShadowingAttribute("get_projectName@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_projectName", types, args)));
            }
            [ShadowingAttribute("set_projectName@1")]
            set
            {
                Type[] types = new Type[1];
                types[0] = typeof(string);
                object[] args = new object[1];
                args[0] = value;
                this.m_privateObject.Invoke("set_projectName", types, args);
            }
        }
        
        [ShadowingAttribute("code")]
        public string code
        {
            [ShadowingAttribute("get_code@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_code", types, args)));
            }
            [ShadowingAttribute("set_code@1")]
            set
            {
                Type[] types = new Type[1];
                types[0] = typeof(string);
                object[] args = new object[1];
                args[0] = value;
                this.m_privateObject.Invoke("set_code", types, args);
            }
        }
        
        [ShadowingAttribute("deadlineID")]
        public int deadlineID
        {
            [ShadowingAttribute("get_deadlineID@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The deadline identifier comes back as a boxed int and is unboxed just as
                // projectID is.
                return ((int)(this.m_privateObject.Invoke("get_deadlineID", types, args)));
            }
            [ShadowingAttribute("set_deadlineID@1")]
            set
            {
                Type[] types = new Type[1];
                types[0] = typeof(int);
                object[] args = new object[1];
                args[0] = value;
                this.m_privateObject.Invoke("set_deadlineID", types, args);
            }
        }
        
        [ShadowingAttribute("nextMilestone")]
        public System.Nullable<System.DateTime> nextMilestone
        {
            [ShadowingAttribute("get_nextMilestone@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // As with endTime, the nullable cast lets a missing next-milestone date come back
                // as null instead of throwing.
                return ((System.Nullable<System.DateTime>)(this.m_privateObject.Invoke("get_nextMilestone", types, args)));
            }
            [ShadowingAttribute("set_nextMilestone@1")]
            set
            {
                Type[] types = new Type[1];
                // Declaring the nullable type keeps the setter lookup working when value is null.
                types[0] = typeof(System.Nullable<System.DateTime>);
                object[] args = new object[1];
                args[0] = value;
                this.m_privateObject.Invoke("set_nextMilestone", types, args);
            }
        }
        
        [ShadowingAttribute("nextMilestoneDescription")]
        public string nextMilestoneDescription
        {
            [ShadowingAttribute("get_nextMilestoneDescription@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Description text is returned as it is, null included.
                return ((string)(this.m_privateObject.Invoke("get_nextMilestoneDescription", types, args)));
            }
            [ShadowingAttribute("set_nextMilestoneDescription@1")]
            set
            {
                Type[] types = new Type[1];
                types[0] = typeof(string);
                object[] args = new object[1];
                args[0] = value;
                // The accessor applies no length or null check and forwards the string as given.
                this.m_privateObject.Invoke("set_nextMilestoneDescription", types, args);
            }
        }
    }
}
