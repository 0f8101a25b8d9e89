/*
 * Lets tests read and write the eight properties of the DeadlineModels type in the web assembly
 * through reflection. AttachShadow pairs an instance with the PrivateType made in the static
 * constructor. Each getter or setter then calls that instance's get_ or set_ method by name
 * through the PrivateObject held by BaseShadow. The properties are an int id, department and
 * program ids and names, a code, a description and an optional end date. The nullable ones pass
 * null through unchanged in both directions.
 */
#pragma warning disable 1591

namespace SPM.Web.Areas.Manager.Models
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Manager.Models.DeadlineModels")]
    public class DeadlineModels_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static DeadlineModels_Accessor()
        {
            // Resolves DeadlineModels once, on first use of this accessor. If the assembly or type
            // cannot be found, every later use throws a TypeInitializationException.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Manager.Models.DeadlineModels");
        }
        
        public DeadlineModels_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        
        public static DeadlineModels_Accessor AttachShadow(object a)
        {
            // The instance passed in is wrapped under the DeadlineModels type, and all property
            // calls below go to it.
            return new DeadlineModels_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("deadlineID")]
        public int deadlineID
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_deadlineID@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // The boxed result is unboxed to int; the cast succeeds only if get_deadlineID
                // returns a boxed int.
                return ((int)(object)(m_privateObject.Invoke("get_deadlineID", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_deadlineID@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // typeof(int) in the type array selects set_deadlineID(int), and the value is
                // boxed into the argument array.
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_deadlineID", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("description")]
        public string description
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_description@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // A null description comes back as null, and any non-string result throws
                // InvalidCastException.
                return ((string)(object)(m_privateObject.Invoke("get_description", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_description@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_description", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("departmentID")]
        public global::System.Nullable<int> departmentID
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_departmentID@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Casting object to int? turns a null result into an int? with no value instead of
                // throwing, and a boxed 7 into an int? holding 7.
                return ((global::System.Nullable<int>)(object)(m_privateObject.Invoke("get_departmentID", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_departmentID@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // Boxing an int? with no value gives a null argument, so the lookup for
                // set_departmentID depends on typeof(int?) here and not on the argument.
                a[0] = typeof(global::System.Nullable<int>);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_departmentID", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("departmentName")]
        public string departmentName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_departmentName@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same string forwarding as description, through get_departmentName.
                return ((string)(object)(m_privateObject.Invoke("get_departmentName", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_departmentName@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_departmentName", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("programID")]
        public global::System.Nullable<int> programID
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_programID@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same nullable unboxing as departmentID: a null result becomes an empty int?.
                return ((global::System.Nullable<int>)(object)(m_privateObject.Invoke("get_programID", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_programID@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // As with departmentID, the explicit int? type keeps the lookup working when value
                // is null.
                a[0] = typeof(global::System.Nullable<int>);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_programID", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("programName")]
        public string programName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_programName@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same string forwarding as description, through get_programName.
                return ((string)(object)(m_privateObject.Invoke("get_programName", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_programName@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_programName", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("code")]
        public string code
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_code@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same string forwarding as description, through get_code.
                return ((string)(object)(m_privateObject.Invoke("get_code", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_code@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_code", a, b);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("endDate")]
        public global::System.Nullable<System.DateTime> endDate
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_endDate@0")]
            get
            {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // A null result becomes a DateTime? with no value, and a boxed DateTime becomes a
                // DateTime? holding that moment.
                return ((global::System.Nullable<System.DateTime>)(object)(m_privateObject.Invoke("get_endDate", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_endDate@1")]
            set
            {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // A DateTime? with no value boxes to null, so typeof(DateTime?) in the type array
                // is what lets Invoke find set_endDate.
                a[0] = typeof(global::System.Nullable<System.DateTime>);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_endDate", a, b);
            }
        }
    }
}
#pragma warning restore 1591
