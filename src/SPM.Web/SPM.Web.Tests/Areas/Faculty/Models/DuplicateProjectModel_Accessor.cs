/*
 * Lets unit tests read and write the pId and projectName properties of a DuplicateProjectModel
 * through reflection instead of compiled member access. A test passes a model instance to
 * AttachShadow, which wraps it in a PrivateObject bound to the shared static PrivateType. Each
 * property wrapper then calls the model's get_ or set_ accessor method by name through that
 * PrivateObject, casting the returned object or boxing the assigned value.
 */
namespace SPM.Web.Areas.Faculty.Models
{
    using System;
    using System.Web.Mvc;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// SPM.Web.Areas.Faculty.Models.DuplicateProjectModel Accessor
    /// </summary>
    [Shadowing("SPM.Web.Areas.Faculty.Models.DuplicateProjectModel")]
    public class DuplicateProjectModel_Accessor : BaseShadow
    {

        #region Class Fields
    
        /// <summary>
        /// The model type is found by assembly display name and full type name when tests run, not
        /// through a compiled reference. Renaming the model, moving its namespace or changing the
        /// version in this string makes the lookup fail. Being static, this one value serves every
        /// accessor instance of this class.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.DuplicateProjectModel");


        #endregion

        #region Accessor Constructors
      
        public DuplicateProjectModel_Accessor(PrivateObject shadowTarget)
            : base(shadowTarget)
        { }

        #endregion

        #region Static Wrappers
      
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        #endregion

        #region Static Accessors
    
        public static DuplicateProjectModel_Accessor AttachShadow(object o)
        {
            // Binding the PrivateObject to m_privateType makes member lookups by name run against
            // the model type.
            return new DuplicateProjectModel_Accessor(new PrivateObject(o, m_privateType));
        }


        #endregion

        #region Property Wrappers
                    
        /// <summary>
        /// Gets or sets the pId
        /// </summary>
        [Shadowing("pId")]
        public int pId
        {
            [Shadowing("get_pId@0")]
            get
            {
                object[] args = new object[0];
                // An empty Type array selects the parameterless getter. The result arrives as
                // object and is unboxed, so a getter that returns anything other than an int
                // throws InvalidCastException.
                return (int)m_privateObject.Invoke("get_pId", new System.Type[0] {  }, args);
            }
            [Shadowing("set_pId@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The Type array names int so that the one-parameter setter is chosen. For
                // example, assigning 7 boxes 7 into args[0] before the call.
                m_privateObject.Invoke("set_pId", new System.Type[1] { typeof(int) }, args);
            }
        }
                    
        /// <summary>
        /// Gets or sets the projectName
        /// </summary>
        [Shadowing("projectName")]
        public string projectName
        {
            [Shadowing("get_projectName@0")]
            get
            {
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_projectName", new System.Type[0] {  }, args);
            }
            [Shadowing("set_projectName@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke("set_projectName", new System.Type[1] { typeof(string) }, args);
            }
        }


        #endregion
    }
}
