/*
 * Problem maps a row of the Problem entity set: an int key, a required Name, an optional Point,
 * and two collections of dependent rows. The collections have no backing fields. Each getter asks
 * the RelationshipManager for the related end named by an association and role string, and these
 * strings must match the EdmRelationshipAttribute declarations in ZalsaLiaContext.cs.
 * CreateProblem sets only Id and Name, leaving Point null.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="zalsaliaModel", Name="Problem")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class Problem : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Problem object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Problem CreateProblem(int id, string name)
        {
            Problem problem = new Problem();
            problem.Id = id;
            // Because Name goes through its setter, CreateProblem(1, null) fails here rather than
            // when the context saves.
            problem.Name = name;
            return problem;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // The false argument marks Name as non-nullable, so SetValidValue throws on null;
                // any non-null string is stored without length or content checks.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Point
        {
            get
            {
                return _Point;
            }
            set
            {
                // Point is Nullable<int>, so null is a valid value. With no equality check,
                // re-assigning the current value still marks Point modified.
                OnPointChanging(value);
                ReportPropertyChanging("Point");
                _Point = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Point");
                OnPointChanged();
            }
        }
        private Nullable<int> _Point;
        partial void OnPointChanging(Nullable<int> value);
        partial void OnPointChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_SubmittedProblem_Problem", "SubmittedProblem")]
        public EntityCollection<SubmittedProblem> SubmittedProblems
        {
            // XmlIgnore and SoapIgnore leave this collection out of XML and SOAP output, while
            // DataMember keeps it for data contract serialization. There, IsReference=true on the
            // classes lets the Problem-to-SubmittedProblem cycle be written without looping.
            get
            {
                // FK_SubmittedProblem_Problem is declared as One Problem to Many SubmittedProblem,
                // so this end is a collection holding the rows whose Problem end points here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubmittedProblem>("zalsaliaModel.FK_SubmittedProblem_Problem", "SubmittedProblem");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be detached by setting
                // null; a non-null value is handed to InitializeRelatedCollection for this
                // association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubmittedProblem>("zalsaliaModel.FK_SubmittedProblem_Problem", "SubmittedProblem", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_TeamProblemSolutionKey_Problem", "TeamProblemSolutionKey")]
        public EntityCollection<TeamProblemSolutionKey> TeamProblemSolutionKeys
        {
            get
            {
                // FK_TeamProblemSolutionKey_Problem is declared ZeroOrOne on the Problem side, so
                // a key row may belong to no Problem at all; this collection holds only the rows
                // that point to this Problem.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeamProblemSolutionKey>("zalsaliaModel.FK_TeamProblemSolutionKey_Problem", "TeamProblemSolutionKey");
            }
            set
            {
                // As with SubmittedProblems, null is ignored and only a non-null collection is
                // passed on.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeamProblemSolutionKey>("zalsaliaModel.FK_TeamProblemSolutionKey_Problem", "TeamProblemSolutionKey", value);
                }
            }
        }

        #endregion

    }
}
