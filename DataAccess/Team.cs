/*
 * Team maps a row of the Team entity set: an int key, a required Name, an optional Score, and two
 * collections of dependent rows. It is the One side of both FK_SubmittedProblem_Team and
 * FK_TeamProblemSolutionKey_Team. Each collection getter fetches its end from the relationship
 * manager using the association and role strings declared in ZalsaLiaContext.cs. CreateTeam fills
 * only Id and Name, so Score starts null.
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
    [EdmEntityType(NamespaceName="zalsaliaModel", Name="Team")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class Team : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Team object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Team CreateTeam(int id, string name)
        {
            Team team = new Team();
            team.Id = id;
            // Assigning Name through its setter means CreateTeam with a null name throws here
            // instead of producing a half-valid Team.
            team.Name = name;
            return team;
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
                // Re-assigning the same Id skips the events; any other value on a tracked Team is
                // a change to its key.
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
                // non-null strings are stored without length or content checks.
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
        public Nullable<int> Score
        {
            get
            {
                return _Score;
            }
            set
            {
                // Score accepts null, and every assignment, even of the current value, is reported
                // as a change and marks Score modified.
                OnScoreChanging(value);
                ReportPropertyChanging("Score");
                _Score = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Score");
                OnScoreChanged();
            }
        }
        private Nullable<int> _Score;
        partial void OnScoreChanging(Nullable<int> value);
        partial void OnScoreChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_SubmittedProblem_Team", "SubmittedProblem")]
        public EntityCollection<SubmittedProblem> SubmittedProblems
        {
            get
            {
                // This holds the SubmittedProblem rows whose Team end points to this Team. Adding
                // a row here also sets that row's Team reference, since both ends share one
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubmittedProblem>("zalsaliaModel.FK_SubmittedProblem_Team", "SubmittedProblem");
            }
            set
            {
                // Null is ignored, so setting the property to null neither clears nor detaches the
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubmittedProblem>("zalsaliaModel.FK_SubmittedProblem_Team", "SubmittedProblem", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_TeamProblemSolutionKey_Team", "TeamProblemSolutionKey")]
        public EntityCollection<TeamProblemSolutionKey> TeamProblemSolutionKeys
        {
            get
            {
                // Under FK_TeamProblemSolutionKey_Team, each TeamProblemSolutionKey has exactly
                // one Team, so a key row appears in only one Team's collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeamProblemSolutionKey>("zalsaliaModel.FK_TeamProblemSolutionKey_Team", "TeamProblemSolutionKey");
            }
            set
            {
                // Only a non-null collection is passed to InitializeRelatedCollection; null leaves
                // the current end in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeamProblemSolutionKey>("zalsaliaModel.FK_TeamProblemSolutionKey_Team", "TeamProblemSolutionKey", value);
                }
            }
        }

        #endregion

    }
}
