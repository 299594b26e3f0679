-- Saved customer projects (SavedProjectsConnectionString), shared by both product lines.
-- Tables made as projects are created: fire damper lines P<n>ProjectRows (LorleLio.ProjectData),
-- regulator lines V<n>ProjectRows (VAV_Damper_Selector_Database.ProjectData), and the headers
-- P<n>ProjectInfo / V<n>ProjectInfo (LorleLio.ProjectLibrary). Project 0 is each side's
-- default project, so saved projects are numbered from 1.
CREATE TABLE PNextProjectNumber (NextProjectNumber integer);
INSERT INTO PNextProjectNumber VALUES (1);
CREATE TABLE VNextProjectNumber (NextProjectNumber integer);
INSERT INTO VNextProjectNumber VALUES (1);
