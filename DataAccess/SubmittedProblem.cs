/*
 * SubmittedProblem maps one row that links a Team to a Problem with a timestamp, forming the many
 * side of two associations declared in ZalsaLiaContext.cs. It holds the scalar TeamId and
 * ProblemId, along with reference navigation members for Problem and Team. Each reference is
 * offered both as the related object and as its EntityReference. All four navigation members read
 * through the relationship manager by association and role name, so none has a backing field. Both
 * associations are declared as foreign-key associations, as the final true argument of their
 * EdmRelationshipAttribute shows.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="zalsaliaModel", Name="SubmittedProblem")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class SubmittedProblem : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SubmittedProblem object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="teamId">Initial value of the TeamId property.</param>
        /// <param name="problemId">Initial value of the ProblemId property.</param>
        /// <param name="time">Initial value of the Time property.</param>
        public static SubmittedProblem CreateSubmittedProblem(int id, int teamId, int problemId, global::System.DateTime time)
        {
            // Only scalar values are set here; the Team and Problem navigation members are left
            // untouched by the factory.
            SubmittedProblem submittedProblem = new SubmittedProblem();
            submittedProblem.Id = id;
            submittedProblem.TeamId = teamId;
            submittedProblem.ProblemId = problemId;
            submittedProblem.Time = time;
            return submittedProblem;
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
                // Re-assigning the same Id skips every event, while a new Id on a tracked row is a
                // change to its key.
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
        public int TeamId
        {
            get
            {
                return _TeamId;
            }
            set
            {
                // TeamId has no equality guard, so assigning the same id still reports a change
                // and marks the property modified.
                OnTeamIdChanging(value);
                ReportPropertyChanging("TeamId");
                _TeamId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeamId");
                OnTeamIdChanged();
            }
        }
        private int _TeamId;
        partial void OnTeamIdChanging(int value);
        partial void OnTeamIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ProblemId
        {
            get
            {
                return _ProblemId;
            }
            set
            {
                // ProblemId follows the same unguarded pattern; it is a non-nullable int, matching
                // the One multiplicity of the Problem side.
                OnProblemIdChanging(value);
                ReportPropertyChanging("ProblemId");
                _ProblemId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProblemId");
                OnProblemIdChanged();
            }
        }
        private int _ProblemId;
        partial void OnProblemIdChanging(int value);
        partial void OnProblemIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime Time
        {
            get
            {
                return _Time;
            }
            set
            {
                // Time is stored as passed, because SetValidValue applies no range check to a
                // DateTime; even default(DateTime) is accepted at this point.
                OnTimeChanging(value);
                ReportPropertyChanging("Time");
                _Time = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Time");
                OnTimeChanged();
            }
        }
        private global::System.DateTime _Time;
        partial void OnTimeChanging(global::System.DateTime value);
        partial void OnTimeChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_SubmittedProblem_Problem", "Problem")]
        public Problem Problem
        {
            // Value is the Problem at the other end of FK_SubmittedProblem_Problem, and it is null
            // when no Problem is related or loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("zalsaliaModel.FK_SubmittedProblem_Problem", "Problem").Value;
            }
            // Assigning an object sets this reference end, which the relationship manager mirrors
            // into that Problem's SubmittedProblems collection; assigning null clears the
            // reference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("zalsaliaModel.FK_SubmittedProblem_Problem", "Problem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Problem> ProblemReference
        {
            // ProblemReference exposes the same related end as Problem, for work on the reference
            // itself rather than on its target, such as loading it or reading its EntityKey.
            // Browsable(false) hides it from designers and property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("zalsaliaModel.FK_SubmittedProblem_Problem", "Problem");
            }
            set
            {
                // Null is ignored; a non-null reference is handed to InitializeRelatedReference
                // for this association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Problem>("zalsaliaModel.FK_SubmittedProblem_Problem", "Problem", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_SubmittedProblem_Team", "Team")]
        public Team Team
        {
            // This reads the Team end of FK_SubmittedProblem_Team, which is declared One on the
            // Team side. The getter can still return null before a Team is related or loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("zalsaliaModel.FK_SubmittedProblem_Team", "Team").Value;
            }
            // Setting a Team also adds this row to that Team's SubmittedProblems collection,
            // because both ends belong to one relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("zalsaliaModel.FK_SubmittedProblem_Team", "Team").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Team> TeamReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("zalsaliaModel.FK_SubmittedProblem_Team", "Team");
            }
            set
            {
                // As with ProblemReference, null is ignored rather than clearing the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Team>("zalsaliaModel.FK_SubmittedProblem_Team", "Team", value);
                }
            }
        }

        #endregion

    }
}
