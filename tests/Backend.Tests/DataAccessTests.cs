/*
 * Exercises the generated data layer against the database file that the test config names. Most
 * tests call Seed to insert a small fixed set of teams, problems, submissions and solution keys.
 * Several write through one context and then read back through a second, so results come from the
 * store rather than from tracked objects. Together the tests cover saving every entity set, LINQ
 * queries turned into SQL, lazy navigation, foreign keys set through relations, the extended
 * context's Query helper, updates and deletes, serialization of an entity graph and the null check
 * on names.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using DataAccess;
using Xunit;

namespace Backend.Tests
{
    // Each test starts from a fresh database made from zalsalia.sql, at the place that the test
    // assembly's config names.
    public class DataAccessTests
    {
        /// <summary>
        /// This is the base time for submissions. Seed offsets it by 5 and 9 minutes, giving an
        /// order that the sort and time-range queries check.
        /// </summary>
        static readonly DateTime Noon = new DateTime(2011, 5, 14, 12, 0, 0);

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one. It reads the
        /// store connection string inside the entity connection, deletes the file at its Data
        /// Source (File.Delete does nothing when the file is missing), then runs the whole schema
        /// script as one store command.
        /// </summary>
        public DataAccessTests()
        {
            using (var context = new ZalsaLiaContext())
            {
                var store = new DbConnectionStringBuilder { ConnectionString = ((EntityConnection)context.Connection).StoreConnection.ConnectionString };
                File.Delete((string)store["Data Source"]);
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zalsalia.sql")));
            }
        }

        /// <summary>
        /// Arguments run Id, TeamId, ProblemId, Time for submissions, as the readback in the next
        /// test shows. The first key gets ProblemId 2 and a solution key after creation, while the
        /// second keeps both null, which the null and navigation checks below rely on.
        /// </summary>
        static void Seed()
        {
            using (var context = new ZalsaLiaContext())
            {
                context.AddToTeams(Team.CreateTeam(1, "Red"));
                context.AddToTeams(Team.CreateTeam(2, "Blue"));
                context.AddToTeams(Team.CreateTeam(3, "Green"));
                context.AddToProblems(Problem.CreateProblem(1, "Maze"));
                context.AddToProblems(Problem.CreateProblem(2, "Primes"));
                context.AddToSubmittedProblems(SubmittedProblem.CreateSubmittedProblem(1, 1, 1, Noon));
                context.AddToSubmittedProblems(SubmittedProblem.CreateSubmittedProblem(2, 1, 2, Noon.AddMinutes(5)));
                context.AddToSubmittedProblems(SubmittedProblem.CreateSubmittedProblem(3, 2, 1, Noon.AddMinutes(9)));
                TeamProblemSolutionKey key = TeamProblemSolutionKey.CreateTeamProblemSolutionKey(1, 1);
                key.ProblemId = 2;
                key.SolutionKey = "2357";
                context.AddToTeamProblemSolutionKeys(key);
                context.AddToTeamProblemSolutionKeys(TeamProblemSolutionKey.CreateTeamProblemSolutionKey(2, 2));
                context.SaveChanges();
            }
        }

        [Fact]
        public void BothContextsOpenTheConfiguredDatabase()
        {
            // Both context types open the same freshly built database, so every set starts empty.
            using (var context = new ZalsaLiaContext())
            using (var extended = new ZalsaliaEntitiesEx())
            {
                Assert.Equal("ZalsaLiaContext", context.DefaultContainerName);
                Assert.Equal(0, context.Teams.Count());
                Assert.Equal(0, extended.Problems.Count());
            }
        }

        [Fact]
        public void RowsOfEverySetAreSavedAndReadBack()
        {
            Seed();
            using (var context = new ZalsaLiaContext())
            {
                Problem problem = Problem.CreateProblem(3, "Flow");
                problem.Point = 40;
                context.AddToProblems(problem);
                context.AddToDFOdatas(DFOdata.CreateDFOdata(1.5, -2.25, 0.125, 3e10, 7));
                context.AddToCells(Cell.CreateCell(3, 4, 0.5, -1.0, 7));
                context.AddToCells(Cell.CreateCell(3, 4, 0.75, -1.0, 7));
                context.SaveChanges();
            }
            using (var context = new ZalsaLiaContext())
            {
                // Each set is read with ToList and then sorted or searched in memory, so the
                // provider only turns plain table scans into SQL. This test checks storage, not
                // query translation.
                Assert.Equal(new[] { "Red", "Blue", "Green" }, context.Teams.ToList().OrderBy(t => t.Id).Select(t => t.Name));
                Problem flow = context.Problems.ToList().Single(p => p.Id == 3);
                Assert.Equal("Flow", flow.Name);
                Assert.Equal(40, flow.Point);
                // Problem 1 was seeded without Point, so the nullable column reads back as null.
                Assert.Null(context.Problems.ToList().Single(p => p.Id == 1).Point);
                SubmittedProblem submission = context.SubmittedProblems.ToList().Single(s => s.Id == 2);
                Assert.Equal(new object[] { 1, 2, Noon.AddMinutes(5) }, new object[] { submission.TeamId, submission.ProblemId, submission.Time });
                TeamProblemSolutionKey[] keys = context.TeamProblemSolutionKeys.ToList().OrderBy(k => k.Id).ToArray();
                Assert.Equal(new object[] { 1, 2, "2357" }, new object[] { keys[0].TeamId, keys[0].ProblemId, keys[0].SolutionKey });
                Assert.Equal(new object[] { 2, null, null }, new object[] { keys[1].TeamId, keys[1].ProblemId, keys[1].SolutionKey });
                DFOdata data = context.DFOdatas.ToList().Single();
                // The value 3e10 checks that a large double survives the round trip unchanged.
                Assert.Equal(new[] { 1.5, -2.25, 0.125, 3e10 }, new[] { data.X, data.Y, data.U, data.V });
                // The two cells differ only in their third argument, which reads back as U.
                // Sorting makes the check independent of row order.
                Assert.Equal(new[] { 0.5, 0.75 }, context.Cells.ToList().Select(c => c.U).OrderBy(u => u));
            }
        }

        [Fact]
        public void SetsAreQueriedWithLinq()
        {
            Seed();
            using (var context = new ZalsaLiaContext())
            {
                int redId = 1;
                // redId is a captured local, so EF sends it as a parameter reference, while
                // literals such as 3 or "Yellow" become constants that the generator adds as
                // numbered parameters. Team 1 submitted Id 1 at noon and Id 2 five minutes later,
                // so descending time gives 2, 1.
                Assert.Equal(new[] { 2, 1 }, context.SubmittedProblems.Where(s => s.TeamId == redId).OrderByDescending(s => s.Time).Select(s => s.Id).ToList());
                // Sorted names are Blue, Green, Red, and First becomes a one-row limit. On the
                // next line, Id < 3 drops Green.
                Assert.Equal("Blue", context.Teams.OrderBy(t => t.Name).First().Name);
                Assert.Equal(new[] { "Blue", "Red" }, context.Teams.Where(t => t.Id < 3).OrderBy(t => t.Name).Select(t => t.Name).ToList());
                // EF turns Count into a grouping with no keys and one Count aggregate, the only
                // aggregate the generator accepts. Submissions 1 and 3 are for problem 1.
                Assert.Equal(2, context.SubmittedProblems.Count(s => s.ProblemId == 1));
                // Comparing with null becomes an IS NULL test, and only key 2 has no problem.
                Assert.Equal(1, context.TeamProblemSolutionKeys.Count(k => k.ProblemId == null));
                Assert.Equal(0, context.Teams.Count(t => t.Name == "Yellow"));
            }
        }

        [Fact]
        public void NavigationPropertiesLoadLazilyAndNewRelationsAreSavedAsForeignKeys()
        {
            Seed();
            using (var context = new ZalsaLiaContext())
            {
                Team green = context.Teams.First(t => t.Id == 3);
                Problem primes = context.Problems.First(p => p.Id == 2);
                // The submission is created with team and problem ids of 0. Setting Team and
                // Problem makes SaveChanges write 3 and 2 into those columns, as the readback
                // checks.
                SubmittedProblem submission = SubmittedProblem.CreateSubmittedProblem(4, 0, 0, Noon.AddHours(1));
                submission.Team = green;
                submission.Problem = primes;
                context.AddToSubmittedProblems(submission);
                Team yellow = Team.CreateTeam(4, "Yellow");
                TeamProblemSolutionKey key = TeamProblemSolutionKey.CreateTeamProblemSolutionKey(3, 0);
                // The key is never added to the context directly. Linking it to yellow and adding
                // yellow brings it into the save, and its TeamId 0 becomes 4.
                key.Team = yellow;
                context.AddToTeams(yellow);
                context.SaveChanges();
            }
            using (var context = new ZalsaLiaContext())
            {
                Team red = context.Teams.First(t => t.Id == 1);
                // In this new context the related collections load from the store when first read.
                Assert.Equal(new[] { 1, 2 }, red.SubmittedProblems.Select(s => s.Id).OrderBy(id => id));
                Assert.Equal("2357", red.TeamProblemSolutionKeys.Single().SolutionKey);
                Problem maze = context.Problems.First(p => p.Id == 1);
                Assert.Equal(new[] { 1, 3 }, maze.SubmittedProblems.Select(s => s.Id).OrderBy(id => id));
                // Maze has no keys, because the only key with a problem points at problem 2.
                Assert.Empty(maze.TeamProblemSolutionKeys);
                Assert.Equal("2357", context.Problems.First(p => p.Id == 2).TeamProblemSolutionKeys.Single().SolutionKey);
                SubmittedProblem added = context.SubmittedProblems.First(s => s.Id == 4);
                Assert.Equal(new object[] { 3, 2, "Green", "Primes" }, new object[] { added.TeamId, added.ProblemId, added.Team.Name, added.Problem.Name });
                TeamProblemSolutionKey first = context.TeamProblemSolutionKeys.First(k => k.Id == 1);
                Assert.Equal(new object[] { "Red", "Primes" }, new object[] { first.Team.Name, first.Problem.Name });
                TeamProblemSolutionKey third = context.TeamProblemSolutionKeys.First(k => k.Id == 3);
                Assert.Equal(4, third.TeamId);
                Assert.Equal("Yellow", third.Team.Name);
                // Key 3 was saved without a problem, so its Problem reference stays null.
                Assert.Null(third.Problem);
            }
        }

        [Fact]
        public void QueryRunsTheCallersQueryWithUpToThreeArguments()
        {
            Seed();
            using (var context = new ZalsaliaEntitiesEx())
            {
                // The values after each lambda fill its parameters after the context, as the
                // results show. Team 2 submitted only Id 3, and team 1 on problem 2 is Id 2. The
                // range from noon to nine minutes later includes both ends, so submissions 1 and 3
                // match.
                Assert.Equal(3, context.Query(c => c.Teams).Count());
                Assert.Equal(new[] { 3 }, context.Query((c, team) => c.SubmittedProblems.Where(s => s.TeamId == team).Select(s => s.Id), 2));
                Assert.Equal(new[] { 2 }, context.Query((c, team, problem) => c.SubmittedProblems.Where(s => s.TeamId == team && s.ProblemId == problem).Select(s => s.Id), 1, 2));
                Assert.Equal(new[] { 1, 3 }, context.Query((c, problem, from, to) => c.SubmittedProblems.Where(s => s.ProblemId == problem && s.Time >= from && s.Time <= to).OrderBy(s => s.Id).Select(s => s.Id), 1, Noon, Noon.AddMinutes(9)));
            }
        }

        [Fact]
        public void ChangesAndDeletionsAreSaved()
        {
            Seed();
            using (var context = new ZalsaLiaContext())
            {
                // Blue gets a score, Green (which has no submissions or keys) is deleted, and key
                // 2 is deleted. One SaveChanges issues the update and both deletes.
                context.Teams.First(t => t.Id == 2).Score = 120;
                context.DeleteObject(context.Teams.First(t => t.Id == 3));
                context.DeleteObject(context.TeamProblemSolutionKeys.First(k => k.Id == 2));
                context.SaveChanges();
            }
            using (var context = new ZalsaLiaContext())
            {
                // Red never had a score, so it reads back as null, and only key 1 remains.
                Assert.Equal(new int?[] { null, 120 }, context.Teams.OrderBy(t => t.Id).Select(t => t.Score).ToList());
                Assert.Equal(new[] { 1 }, context.TeamProblemSolutionKeys.Select(k => k.Id).ToList());
            }
        }

        [Fact]
        public void AnEntityIsSerializedWithItsRelatedEntities()
        {
            Seed();
            var stream = new MemoryStream();
            var serializer = new DataContractSerializer(typeof(Team));
            using (var context = new ZalsaLiaContext())
            {
                // WriteObject runs before the context is disposed, so relations not yet loaded can
                // still load while the graph is written. After disposal only the deserialized copy
                // is used.
                Team red = context.Teams.First(t => t.Id == 1);
                serializer.WriteObject(stream, red);
            }
            stream.Position = 0;
            var copy = (Team)serializer.ReadObject(stream);
            Assert.Equal("Red", copy.Name);
            Assert.Equal(new[] { 1, 2 }, copy.SubmittedProblems.Select(s => s.Id).OrderBy(id => id));
            // Each submission's Team must be the very object that was deserialized, so the
            // serializer has to keep references rather than write the team again for each
            // submission.
            Assert.All(copy.SubmittedProblems, s => Assert.Same(copy, s.Team));
            Assert.Equal("Primes", copy.TeamProblemSolutionKeys.Single().Problem.Name);
        }

        [Fact]
        public void NamesMustNotBeNull()
        {
            // The name check fails at creation, before any database work, so no Seed is needed.
            // The constructor still resets the file.
            Assert.Throws<ConstraintException>(() => Team.CreateTeam(1, null));
            Assert.Throws<ConstraintException>(() => Problem.CreateProblem(1, null));
        }
    }
}
