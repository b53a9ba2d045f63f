using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("zalsaliaModel", "FK_SubmittedProblem_Problem", "Problem", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(DataAccess.Problem), "SubmittedProblem", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DataAccess.SubmittedProblem), true)]
[assembly: EdmRelationshipAttribute("zalsaliaModel", "FK_SubmittedProblem_Team", "Team", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(DataAccess.Team), "SubmittedProblem", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DataAccess.SubmittedProblem), true)]
[assembly: EdmRelationshipAttribute("zalsaliaModel", "FK_TeamProblemSolutionKey_Problem", "Problem", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(DataAccess.Problem), "TeamProblemSolutionKey", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DataAccess.TeamProblemSolutionKey), true)]
[assembly: EdmRelationshipAttribute("zalsaliaModel", "FK_TeamProblemSolutionKey_Team", "Team", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(DataAccess.Team), "TeamProblemSolutionKey", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(DataAccess.TeamProblemSolutionKey), true)]

#endregion

namespace DataAccess
{
    /// <summary>
    /// There are no comments for zalsaliaModel.ZalsaLiaContext in the schema.
    /// </summary>
    public partial class ZalsaLiaContext : ObjectContext
    {
        /// <summary>
        /// Initializes a new ZalsaLiaContext object using the connection string found in the 'ZalsaLiaContext' section of the application configuration file.
        /// </summary>
        public ZalsaLiaContext() : base("name=ZalsaLiaContext", "ZalsaLiaContext")
        {
            // Lazy loading makes navigation properties such as Team.SubmittedProblems load on
            // first read, so that read needs a live context. The connection string is looked up by
            // the name ZalsaLiaContext in the application configuration file, and the second base
            // argument sets the default container used to resolve set names such as "Teams".
            this.ContextOptions.LazyLoadingEnabled = true;
            // This runs after lazy loading is set, so an implementation of the partial hook sees
            // it on and may turn it off. If no implementation exists, the compiler drops the call.
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new ZalsaLiaContext object.
        /// </summary>
        public ZalsaLiaContext(string connectionString) : base(connectionString, "ZalsaLiaContext")
        {
            // connectionString is either a full entity connection string (metadata, provider and
            // store connection) or a "name=..." reference to a configuration entry. The same
            // container name and lazy loading setting apply as in the default constructor.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new ZalsaLiaContext object.
        /// </summary>
        public ZalsaLiaContext(EntityConnection connection) : base(connection, "ZalsaLiaContext")
        {
            // The connection must already carry model metadata that contains the ZalsaLiaContext
            // container, or set lookups fail.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        partial void OnContextCreated();

        #region ObjectSet Properties
        /// <summary>
        /// There are no comments for SubmittedProblems in the schema.
        /// </summary>
        public ObjectSet<SubmittedProblem> SubmittedProblems
        {
            get
            {
                if ((_SubmittedProblems == null))
                {
                    // The set is created on first access and then reused for the life of this
                    // context. The string must match an entity set in the default container,
                    // otherwise this call throws.
                    _SubmittedProblems = base.CreateObjectSet<SubmittedProblem>("SubmittedProblems");
                }
                return _SubmittedProblems;
            }
        }
        private ObjectSet<SubmittedProblem> _SubmittedProblems;
    
        /// <summary>
        /// There are no comments for Problems in the schema.
        /// </summary>
        public ObjectSet<Problem> Problems
        {
            get
            {
                if ((_Problems == null))
                {
                    _Problems = base.CreateObjectSet<Problem>("Problems");
                }
                return _Problems;
            }
        }
        private ObjectSet<Problem> _Problems;
    
        /// <summary>
        /// There are no comments for TeamProblemSolutionKeys in the schema.
        /// </summary>
        public ObjectSet<TeamProblemSolutionKey> TeamProblemSolutionKeys
        {
            get
            {
                if ((_TeamProblemSolutionKeys == null))
                {
                    _TeamProblemSolutionKeys = base.CreateObjectSet<TeamProblemSolutionKey>("TeamProblemSolutionKeys");
                }
                return _TeamProblemSolutionKeys;
            }
        }
        private ObjectSet<TeamProblemSolutionKey> _TeamProblemSolutionKeys;
    
        /// <summary>
        /// There are no comments for Teams in the schema.
        /// </summary>
        public ObjectSet<Team> Teams
        {
            get
            {
                if ((_Teams == null))
                {
                    _Teams = base.CreateObjectSet<Team>("Teams");
                }
                return _Teams;
            }
        }
        private ObjectSet<Team> _Teams;
    
        /// <summary>
        /// There are no comments for DFOdatas in the schema.
        /// </summary>
        public ObjectSet<DFOdata> DFOdatas
        {
            get
            {
                if ((_DFOdatas == null))
                {
                    _DFOdatas = base.CreateObjectSet<DFOdata>("DFOdatas");
                }
                return _DFOdatas;
            }
        }
        private ObjectSet<DFOdata> _DFOdatas;
    
        /// <summary>
        /// There are no comments for Cells in the schema.
        /// </summary>
        public ObjectSet<Cell> Cells
        {
            get
            {
                if ((_Cells == null))
                {
                    _Cells = base.CreateObjectSet<Cell>("Cells");
                }
                return _Cells;
            }
        }
        private ObjectSet<Cell> _Cells;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the SubmittedProblems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSubmittedProblems(SubmittedProblem submittedProblem)
        {
            // AddObject only marks the entity Added in this context, and nothing reaches the
            // database until SaveChanges. The set name must match the model. The same pattern
            // applies to each AddTo method below.
            base.AddObject("SubmittedProblems", submittedProblem);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Problems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProblems(Problem problem)
        {
            base.AddObject("Problems", problem);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TeamProblemSolutionKeys EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTeamProblemSolutionKeys(TeamProblemSolutionKey teamProblemSolutionKey)
        {
            base.AddObject("TeamProblemSolutionKeys", teamProblemSolutionKey);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Teams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTeams(Team team)
        {
            base.AddObject("Teams", team);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DFOdatas EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDFOdatas(DFOdata dFOdata)
        {
            base.AddObject("DFOdatas", dFOdata);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Cells EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCells(Cell cell)
        {
            base.AddObject("Cells", cell);
        }

        #endregion

    }
}
