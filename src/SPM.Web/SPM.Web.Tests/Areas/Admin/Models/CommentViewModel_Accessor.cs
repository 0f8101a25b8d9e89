using System;
using System.Collections.Generic;
using System.Web;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SPM.Entities;
using SPM.Web;
using System.Web.Mvc;
using SPM.Web.Areas.Admin.Controllers;
using SPM.Web.Controllers;
using SPM.Web.Areas.Admin.Models;
using SPM.Web.Areas.Faculty.Models;
using SPM.DAOs;

namespace SPM.Web.Areas.Admin.Models {
    //
    // <summary>
    // CommentViewModel の Shadow Accessor
    // </summary>
    //
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadow.ShadowBuilder", "14.0.0.0")]
    [ShadowingAttribute("SPM.Web.Areas.Admin.Models.CommentViewModel")]
    public class CommentViewModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static CommentViewModel_Accessor() {
            m_privateType = new PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Admin.Models.CommentViewModel");
        }
        
        public CommentViewModel_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static CommentViewModel_Accessor AttachShadow(object a) {
            return new CommentViewModel_Accessor(new PrivateObject(a, m_privateType));
        }
        
        //
        // <summary>
        // Shadow Property listListComment
        // </summary>
        //
        [ShadowingAttribute("listListComment")]
        public List<ListComment> listListComment {
            [ShadowingAttribute("get_listListComment@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((List<ListComment>)(this.m_privateObject.Invoke("get_listListComment", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_listListComment@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.Collections.Generic.List<ListComment>);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_listListComment", paramTypes, paramValues);
            }
        }
        
        //
        // <summary>
        // Shadow Property detaisProject
        // </summary>
        //
        [ShadowingAttribute("detaisProject")]
        public DetailsInformation detaisProject {
            [ShadowingAttribute("get_detaisProject@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((DetailsInformation)(this.m_privateObject.Invoke("get_detaisProject", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_detaisProject@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(DetailsInformation);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_detaisProject", paramTypes, paramValues);
            }
        }
        
        //
        // <summary>
        // Shadow Property postCommentModel
        // </summary>
        //
        [ShadowingAttribute("postCommentModel")]
        public PostCommentModel postCommentModel {
            [ShadowingAttribute("get_postCommentModel@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((PostCommentModel)(this.m_privateObject.Invoke("get_postCommentModel", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_postCommentModel@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(SPM.Web.Areas.Admin.Models.PostCommentModel);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_postCommentModel", paramTypes, paramValues);
            }
        }
    }
}
