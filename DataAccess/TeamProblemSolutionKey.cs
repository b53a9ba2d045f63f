/*
 * TeamProblemSolutionKey maps a row that ties a Team, and optionally a Problem, to a nullable
 * SolutionKey string. Its Team side is required, because FK_TeamProblemSolutionKey_Team is
 * declared One. FK_TeamProblemSolutionKey_Problem is declared ZeroOrOne, which matches the
 * nullable ProblemId. Navigation to both ends goes through the relationship manager, and each end
 * is offered both as the related object and as its EntityReference. CreateTeamProblemSolutionKey
 * sets only the key and the team id.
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
    [EdmEntityType(NamespaceName="zalsaliaModel", Name="TeamProblemSolutionKey")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class TeamProblemSolutionKey : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TeamProblemSolutionKey object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="teamId">Initial value of the TeamId property.</param>
        public static TeamProblemSolutionKey CreateTeamProblemSolutionKey(int id, int teamId)
        {
            // The factory leaves ProblemId and SolutionKey null, so a row created this way names a
            // Team but no Problem and no key string.
            TeamProblemSolutionKey teamProblemSolutionKey = new TeamProblemSolutionKey();
            teamProblemSolutionKey.Id = id;
            teamProblemSolutionKey.TeamId = teamId;
            return teamProblemSolutionKey;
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
                // The guard makes re-assigning the same Id silent; a different Id on a tracked row
                // is a key change.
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
                // With no equality check, TeamId = TeamId still reports a change and marks the
                // property modified.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ProblemId
        {
            get
            {
                return _ProblemId;
            }
            set
            {
                // Null is a valid ProblemId here and means the row is linked to a Team alone, as
                // the ZeroOrOne Problem side allows.
                OnProblemIdChanging(value);
                ReportPropertyChanging("ProblemId");
                _ProblemId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProblemId");
                OnProblemIdChanged();
            }
        }
        private Nullable<int> _ProblemId;
        partial void OnProblemIdChanging(Nullable<int> value);
        partial void OnProblemIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SolutionKey
        {
            get
            {
                return _SolutionKey;
            }
            set
            {
                OnSolutionKeyChanging(value);
                ReportPropertyChanging("SolutionKey");
                // The true argument marks SolutionKey as nullable, so SetValidValue accepts null
                // here, unlike Name on Team and Problem; the string is stored without any length
                // or format check.
                _SolutionKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SolutionKey");
                OnSolutionKeyChanged();
            }
        }
        private string _SolutionKey;
        partial void OnSolutionKeyChanging(string value);
        partial void OnSolutionKeyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_TeamProblemSolutionKey_Problem", "Problem")]
        public Problem Problem
        {
            get
            {
                // Value is the Problem end of FK_TeamProblemSolutionKey_Problem. Null is a
                // legitimate result here, since the Problem side is ZeroOrOne.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("zalsaliaModel.FK_TeamProblemSolutionKey_Problem", "Problem").Value;
            }
            // Assigning null removes the link to a Problem, which this association allows.
            // Assigning a Problem also adds this row to that Problem's TeamProblemSolutionKeys
            // collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("zalsaliaModel.FK_TeamProblemSolutionKey_Problem", "Problem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Problem> ProblemReference
        {
            // This returns the related end itself, for work on the reference such as loading it or
            // reading its EntityKey. Browsable(false) keeps it out of designer property lists.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Problem>("zalsaliaModel.FK_TeamProblemSolutionKey_Problem", "Problem");
            }
            set
            {
                // Null is ignored; a non-null reference is handed to InitializeRelatedReference
                // for this association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Problem>("zalsaliaModel.FK_TeamProblemSolutionKey_Problem", "Problem", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("zalsaliaModel", "FK_TeamProblemSolutionKey_Team", "Team")]
        public Team Team
        {
            get
            {
                // The Team end is declared One, so a saved row is tied to exactly one Team,
                // although this getter returns null until that Team is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("zalsaliaModel.FK_TeamProblemSolutionKey_Team", "Team").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("zalsaliaModel.FK_TeamProblemSolutionKey_Team", "Team").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Team>("zalsaliaModel.FK_TeamProblemSolutionKey_Team", "Team");
            }
            set
            {
                // As with ProblemReference, null is ignored rather than clearing the Team
                // reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Team>("zalsaliaModel.FK_TeamProblemSolutionKey_Team", "Team", value);
                }
            }
        }

        #endregion

    }
}
