/*
 * Rebuilds the database from scratch, seeds it with a small contest, then reads it back. The first
 * context deletes the database file, runs the schema script, adds two teams, two problems, three
 * submissions and two solution keys, and saves them. A second, separate context then lists each
 * team's submissions and looks up one team by name, so the printed data is read back from the
 * store rather than from the first context's tracked objects.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using DataAccess;

namespace DataAccessExample
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var context = new ZalsaLiaContext())
            {
                // Each run starts from a fresh database, made from the schema that ships with DataAccess.
                var store = new DbConnectionStringBuilder { ConnectionString = ((EntityConnection)context.Connection).StoreConnection.ConnectionString };
                // The indexer throws if the connection string has no Data Source entry, while
                // deleting a file that does not exist is not an error, so a first run still works.
                File.Delete((string)store["Data Source"]);
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zalsalia.sql")));

                Team red = Team.CreateTeam(1, "Red");
                Team blue = Team.CreateTeam(2, "Blue");
                Problem maze = Problem.CreateProblem(1, "Maze");
                Problem primes = Problem.CreateProblem(2, "Primes");
                context.AddToTeams(red);
                context.AddToTeams(blue);
                context.AddToProblems(maze);
                context.AddToProblems(primes);
                context.AddToSubmittedProblems(SubmittedProblem.CreateSubmittedProblem(1, red.Id, maze.Id, new DateTime(2011, 5, 14, 10, 30, 0)));
                context.AddToSubmittedProblems(SubmittedProblem.CreateSubmittedProblem(2, red.Id, primes.Id, new DateTime(2011, 5, 14, 11, 5, 0)));
                context.AddToSubmittedProblems(SubmittedProblem.CreateSubmittedProblem(3, blue.Id, maze.Id, new DateTime(2011, 5, 14, 11, 40, 0)));
                TeamProblemSolutionKey key = TeamProblemSolutionKey.CreateTeamProblemSolutionKey(1, red.Id);
                key.ProblemId = maze.Id;
                key.SolutionKey = "left-left-right";
                context.AddToTeamProblemSolutionKeys(key);
                // Blue's key keeps only its Id and TeamId. No ProblemId or SolutionKey is set.
                context.AddToTeamProblemSolutionKeys(TeamProblemSolutionKey.CreateTeamProblemSolutionKey(2, blue.Id));
                context.SaveChanges();
            }

            using (var context = new ZalsaliaEntitiesEx())
            {
                foreach (Team team in context.Teams.OrderBy(t => t.Id))
                {
                    Console.WriteLine("Team {0} {1}", team.Id, team.Name);
                    foreach (SubmittedProblem submission in team.SubmittedProblems)
                    {
                        Console.WriteLine("  submitted {0} at {1:yyyy-MM-dd HH:mm}", submission.Problem.Name, submission.Time);
                    }
                }
                // First throws if no team matches. With the seeded data it returns team 2, which
                // has one submission.
                Team found = context.Query((c, name) => c.Teams.Where(t => t.Name == name), "Blue").First();
                Console.WriteLine("Query for the team named Blue: team {0} with {1} submission(s)", found.Id, found.SubmittedProblems.Count);
            }
        }
    }
}
