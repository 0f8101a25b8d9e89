/*
 * Lets unit tests read and replace the members of
 * SPM.Web.Areas.Faculty.Models.CommentViewModelFaculty through reflection rather than direct
 * calls. The static constructor resolves the target type once into m_privateType. AttachShadow
 * wraps an instance in a PrivateObject bound to that type and passes it to the constructor, which
 * hands it to BaseShadow as m_privateObject. Each of the three properties turns a get or set into
 * an Invoke of get_Name or set_Name, with an explicit parameter-type array, so the call resolves
 * even when the value passed is null.
 */
namespace SPM.Web.Areas.Faculty.Models{
    using System.Collections.Generic;  
    
    
    /// <summary>
    /// Accessor for CommentViewModelFaculty that gives instance-based access to all non-public members.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SPM.Web.Areas.Faculty.Models.CommentViewModelFaculty")]
    public class CommentViewModelFaculty_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Shared by every instance of the accessor. It is filled once by the static constructor
        /// and then reused by ShadowedType and AttachShadow, so neither has to locate the target
        /// type again.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static CommentViewModelFaculty_Accessor() {
            // The type is named by assembly display name and full type name as text, not by
            // typeof. A renamed class or a changed assembly identity therefore shows up only at
            // run time, when this initializer first runs.
            CommentViewModelFaculty_Accessor.m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("SPM.Web, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "SPM.Web.Areas.Faculty.Models.CommentViewModelFaculty");
        }

        /// <summary>
        /// Initializes a new shadow for the existing shadow instance.
        /// </summary>
        /// <param name="a">Object in which the shadow resides.</param>
        public CommentViewModelFaculty_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        /// Gets the underlying object type that this class shadows.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return CommentViewModelFaculty_Accessor.m_privateType;
            }
        }

        /// <summary>
        /// Accesses the object as a shadow object.
        /// </summary>
        public static CommentViewModelFaculty_Accessor AttachShadow(object a) {
            // Each call builds a new accessor around the given object. The cached PrivateType
            // fixes which type later Invoke calls look members up on.
            return new CommentViewModelFaculty_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, CommentViewModelFaculty_Accessor.m_privateType));
        }

        /// <summary>
        /// Gets or sets the listListComment Field value.
        /// </summary>
        /// <value>The listListComment Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("listListComment")]
        public List<ListCommentFaculty> listListComment {
            // The @0 suffix matches the zero arguments this getter passes. The list is fetched
            // from the wrapped object on every read and is not stored in the accessor.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_listListComment@0")]
            get {
                // An empty type array selects the overload of get_listListComment that takes no
                // parameters, and the empty argument array matches it.
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Invoke returns object, so the result is cast back to the list type. A null list
                // from the target stays null and does not throw.
                global::System.Collections.Generic.List<ListCommentFaculty> c = ((global::System.Collections.Generic.List<ListCommentFaculty>)(this.m_privateObject.Invoke("get_listListComment", a, b)))
                    ;
                return c;
            }
            // @1 marks the one-argument setter, matching the single-element arrays built below.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_listListComment@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // The parameter type is given explicitly because a null value carries no runtime
                // type to match a setter on.
                a[0] = typeof(global::System.Collections.Generic.List<ListCommentFaculty>);
                b[0] = ((global::System.Collections.Generic.List<ListCommentFaculty>)(value));
                // The call runs the target's own set_listListComment, so any code in that setter
                // executes as it would for a direct assignment.
                this.m_privateObject.Invoke("set_listListComment", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the detaisProject Field value.
        /// </summary>
        /// <value>The detaisProject Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("detaisProject")]
        public DetailsInformationFaculty detaisProject {
            // The string detaisProject is kept exactly as the shadowed member spells it.
            // Reflection matches names exactly, so a corrected spelling here would no longer find
            // get_detaisProject.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_detaisProject@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // A null details object from the target comes back as null from this cast.
                SPM.Web.Areas.Faculty.Models.DetailsInformationFaculty c = ((SPM.Web.Areas.Faculty.Models.DetailsInformationFaculty)(this.m_privateObject.Invoke("get_detaisProject", a, b)))
                    ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_detaisProject@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // Naming DetailsInformationFaculty as the parameter type lets a null value still
                // resolve set_detaisProject.
                a[0] = typeof(SPM.Web.Areas.Faculty.Models.DetailsInformationFaculty);
                b[0] = ((SPM.Web.Areas.Faculty.Models.DetailsInformationFaculty)(value));
                this.m_privateObject.Invoke("set_detaisProject", a, b);
            }
        }

        /// <summary>
        /// Gets or sets the postCommentModel Field value.
        /// </summary>
        /// <value>The postCommentModel Field value.</value>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("postCommentModel")]
        public PostCommentFacultyModel postCommentModel {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_postCommentModel@0")]
            get {
                global::System.Type[] a = new global::System.Type[0];
                object[] b = new object[0];
                // Same no-argument read as the other two properties, cast from object to
                // PostCommentFacultyModel.
                SPM.Web.Areas.Faculty.Models.PostCommentFacultyModel c = ((SPM.Web.Areas.Faculty.Models.PostCommentFacultyModel)(this.m_privateObject.Invoke("get_postCommentModel", a, b)))
                    ;
                return c;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_postCommentModel@1")]
            set {
                global::System.Type[] a = new global::System.Type[1];
                object[] b = new object[1];
                // The declared type must match the setter's parameter exactly, or the lookup of
                // set_postCommentModel fails.
                a[0] = typeof(SPM.Web.Areas.Faculty.Models.PostCommentFacultyModel);
                b[0] = ((SPM.Web.Areas.Faculty.Models.PostCommentFacultyModel)(value));
                this.m_privateObject.Invoke("set_postCommentModel", a, b);
            }
        }
    }
}
