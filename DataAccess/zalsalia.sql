CREATE TABLE "Team" (
    "Id" int NOT NULL PRIMARY KEY,
    "Name" text NOT NULL,
    "Score" int NULL
);

CREATE TABLE "Problem" (
    "Id" int NOT NULL PRIMARY KEY,
    "Name" text NOT NULL,
    "Point" int NULL
);

CREATE TABLE "SubmittedProblem" (
    "Id" int NOT NULL PRIMARY KEY,
    "TeamId" int NOT NULL,
    "ProblemId" int NOT NULL,
    "Time" datetime NOT NULL,
    CONSTRAINT "FK_SubmittedProblem_Team" FOREIGN KEY ("TeamId") REFERENCES "Team" ("Id"),
    CONSTRAINT "FK_SubmittedProblem_Problem" FOREIGN KEY ("ProblemId") REFERENCES "Problem" ("Id")
);

CREATE TABLE "TeamProblemSolutionKey" (
    "Id" int NOT NULL PRIMARY KEY,
    "TeamId" int NOT NULL,
    "ProblemId" int NULL,
    "SolutionKey" text NULL,
    CONSTRAINT "FK_TeamProblemSolutionKey_Team" FOREIGN KEY ("TeamId") REFERENCES "Team" ("Id"),
    CONSTRAINT "FK_TeamProblemSolutionKey_Problem" FOREIGN KEY ("ProblemId") REFERENCES "Problem" ("Id")
);

CREATE TABLE "DFOdata" (
    "X" real NOT NULL,
    "Y" real NOT NULL,
    "U" real NOT NULL,
    "V" real NOT NULL,
    "Id" int NOT NULL PRIMARY KEY
);

CREATE TABLE "Cell" (
    "X" int NOT NULL,
    "Y" int NOT NULL,
    "U" real NOT NULL,
    "V" real NOT NULL,
    "Id" int NOT NULL,
    PRIMARY KEY ("X", "Y", "U", "V", "Id")
);
