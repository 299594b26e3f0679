-- Regulator database (SQLite), read by VAV_Damper_Selector_Database.RegulatorData.
-- PLACEHOLDER DATA: the sizes follow what the regulator classes handle, but every measure,
-- weight, airflow range, sound level, description and article number below is a made-up
-- placeholder, not the maker's data. Replace them with the real figures.
-- Airflow ranges: MHV* in m3/h, LSV* in l/s (1 l/s = 3.6 m3/h), for 1 to 8 m/s in the duct.
-- Sound rows are generated from the ranges (minimum and maximum airflow at each DPt), and
-- articles from the sizes and BLC types, so every offered choice has its row.

CREATE TABLE tblOptima (Name TEXT, BlcType TEXT, Description TEXT);
CREATE TABLE tblDimensionOptimaR (Name TEXT, Size INTEGER, Diameter INTEGER, Length INTEGER, Weight REAL,
  MHVmin INTEGER, MHVmax INTEGER, LSVmin INTEGER, LSVmax INTEGER);
CREATE TABLE tblDimensionOptimaRS (Name TEXT, Size INTEGER, Diameter INTEGER, Width INTEGER, Width1 INTEGER,
  Height INTEGER, Height1 INTEGER, Length INTEGER, Length0 INTEGER, Length1 INTEGER, Weight REAL,
  MHVmin INTEGER, MHVmax INTEGER, LSVmin INTEGER, LSVmax INTEGER);
CREATE TABLE tblDimensionOptimaS (Name TEXT, Width INTEGER, Height INTEGER, B INTEGER, Weight REAL,
  MHVmin INTEGER, MHVmax INTEGER, LSVmin INTEGER, LSVmax INTEGER);
CREATE TABLE tblDischargedSoundLevels (Name TEXT, Dimension TEXT, DPt INTEGER, Qls INTEGER, Qmh INTEGER,
  Hz63 INTEGER, Hz125 INTEGER, Hz250 INTEGER, Hz500 INTEGER, Hz1000 INTEGER, Hz2000 INTEGER,
  Hz4000 INTEGER, Hz8000 INTEGER, HzLW INTEGER);
CREATE TABLE tblRadiatedSoundLevels (Name TEXT, Dimension TEXT, DPt INTEGER, Qls INTEGER, Qmh INTEGER,
  Hz63 INTEGER, Hz125 INTEGER, Hz250 INTEGER, Hz500 INTEGER, Hz1000 INTEGER, Hz2000 INTEGER,
  Hz4000 INTEGER, Hz8000 INTEGER, HzLW INTEGER);
CREATE TABLE tblArticles (ElvisCode TEXT, ArticleNo TEXT);

INSERT INTO tblOptima VALUES
('Optima-R','BLC1','Optima-R, round VAV regulator BLC1'),
('Optima-R','BLC2','Optima-R, round VAV regulator BLC2'),
('Optima-R','BLC3','Optima-R, round VAV regulator BLC3'),
('Optima-R-I','BLC1','Optima-R-I, round VAV regulator, insulated BLC1'),
('Optima-R-I','BLC2','Optima-R-I, round VAV regulator, insulated BLC2'),
('Optima-R-I','BLC3','Optima-R-I, round VAV regulator, insulated BLC3'),
('Optima-RS','BLC1','Optima-RS, round VAV regulator with rectangular connection BLC1'),
('Optima-RS','BLC2','Optima-RS, round VAV regulator with rectangular connection BLC2'),
('Optima-RM','BLC1','Optima-RM, round regulator, manual BLC1'),
('Optima-S','BLC1','Optima-S, rectangular VAV regulator BLC1'),
('Optima-S','BLC2','Optima-S, rectangular VAV regulator BLC2'),
('Optima-S','BLC3','Optima-S, rectangular VAV regulator BLC3'),
('Optima-S-I','BLC1','Optima-S-I, rectangular VAV regulator, insulated BLC1'),
('Optima-S-I','BLC2','Optima-S-I, rectangular VAV regulator, insulated BLC2'),
('Optima-S-I','BLC3','Optima-S-I, rectangular VAV regulator, insulated BLC3');

INSERT INTO tblDimensionOptimaR VALUES
('Optima-R',100,99,300,1.8,30,225,8,62),
('Optima-R',125,124,300,1.9,45,355,12,99),
('Optima-R',160,159,300,2.1,70,580,19,161),
('Optima-R',200,199,300,2.5,115,905,32,251),
('Optima-R',250,249,400,3.1,175,1415,49,393),
('Optima-R',315,314,400,4.0,280,2245,78,624),
('Optima-R',400,399,400,5.5,450,3620,125,1006),
('Optima-R',500,499,500,7.8,705,5655,196,1571),
('Optima-R',630,629,500,11.4,1120,8980,311,2494),
('Optima-R-I',100,99,300,1.8,30,225,8,62),
('Optima-R-I',125,124,300,2.0,45,355,12,99),
('Optima-R-I',160,159,300,2.3,70,580,19,161),
('Optima-R-I',200,199,300,2.8,115,905,32,251),
('Optima-R-I',250,249,400,3.5,175,1415,49,393),
('Optima-R-I',315,314,400,4.7,280,2245,78,624),
('Optima-R-I',400,399,400,6.7,450,3620,125,1006),
('Optima-R-I',500,499,500,9.6,705,5655,196,1571),
('Optima-R-I',630,629,500,14.4,1120,8980,311,2494),
('Optima-RM',100,99,300,1.8,30,225,8,62),
('Optima-RM',125,124,300,1.9,45,355,12,99),
('Optima-RM',160,159,300,2.1,70,580,19,161),
('Optima-RM',200,199,300,2.5,115,905,32,251),
('Optima-RM',250,249,400,3.1,175,1415,49,393),
('Optima-RM',315,314,400,4.0,280,2245,78,624),
('Optima-RM',400,399,400,5.5,450,3620,125,1006),
('Optima-RM',500,499,500,7.8,705,5655,196,1571),
('Optima-RM',630,629,500,11.4,1120,8980,311,2494);

INSERT INTO tblDimensionOptimaRS VALUES
('Optima-RS',100,99,200,240,100,140,500,100,300,4.0,30,225,8,62),
('Optima-RS',125,124,200,240,150,190,500,100,300,4.5,45,355,12,99),
('Optima-RS',160,159,300,340,150,190,500,100,300,5.2,70,580,19,161),
('Optima-RS',200,199,300,340,200,240,500,100,300,6.0,115,905,32,251),
('Optima-RS',250,249,400,440,250,290,500,100,300,8.0,175,1415,49,393),
('Optima-RS',315,314,500,540,300,340,500,100,300,10.5,280,2245,78,624);

INSERT INTO tblDimensionOptimaS VALUES
('Optima-S',200,100,240,3.8,70,575,19,160),
('Optima-S',200,200,240,4.6,145,1150,40,319),
('Optima-S',300,100,340,4.2,110,865,31,240),
('Optima-S',300,200,340,5.4,215,1730,60,481),
('Optima-S',300,300,340,6.6,325,2590,90,719),
('Optima-S',400,100,440,4.6,145,1150,40,319),
('Optima-S',400,200,440,6.2,290,2305,81,640),
('Optima-S',400,300,440,7.8,430,3455,119,960),
('Optima-S',400,400,440,9.4,575,4610,160,1281),
('Optima-S',500,100,540,5.0,180,1440,50,400),
('Optima-S',500,200,540,7.0,360,2880,100,800),
('Optima-S',500,300,540,9.0,540,4320,150,1200),
('Optima-S',500,400,540,11.0,720,5760,200,1600),
('Optima-S',500,500,540,13.0,900,7200,250,2000),
('Optima-S',600,100,640,5.4,215,1730,60,481),
('Optima-S',600,200,640,7.8,430,3455,119,960),
('Optima-S',600,300,640,10.2,650,5185,181,1440),
('Optima-S',600,400,640,12.6,865,6910,240,1919),
('Optima-S',600,500,640,15.0,1080,8640,300,2400),
('Optima-S',800,100,840,6.2,290,2305,81,640),
('Optima-S',800,200,840,9.4,575,4610,160,1281),
('Optima-S',800,300,840,12.6,865,6910,240,1919),
('Optima-S',800,400,840,15.8,1150,9215,319,2560),
('Optima-S',800,500,840,19.0,1440,11520,400,3200),
('Optima-S-I',200,100,260,4.0,70,575,19,160),
('Optima-S-I',200,200,260,5.1,145,1150,40,319),
('Optima-S-I',300,100,360,4.6,110,865,31,240),
('Optima-S-I',300,200,360,6.1,215,1730,60,481),
('Optima-S-I',300,300,360,7.7,325,2590,90,719),
('Optima-S-I',400,100,460,5.1,145,1150,40,319),
('Optima-S-I',400,200,460,7.2,290,2305,81,640),
('Optima-S-I',400,300,460,9.2,430,3455,119,960),
('Optima-S-I',400,400,460,11.3,575,4610,160,1281),
('Optima-S-I',500,100,560,5.6,180,1440,50,400),
('Optima-S-I',500,200,560,8.2,360,2880,100,800),
('Optima-S-I',500,300,560,10.8,540,4320,150,1200),
('Optima-S-I',500,400,560,13.4,720,5760,200,1600),
('Optima-S-I',500,500,560,16.0,900,7200,250,2000),
('Optima-S-I',600,100,660,6.1,215,1730,60,481),
('Optima-S-I',600,200,660,9.2,430,3455,119,960),
('Optima-S-I',600,300,660,12.4,650,5185,181,1440),
('Optima-S-I',600,400,660,15.5,865,6910,240,1919),
('Optima-S-I',600,500,660,18.6,1080,8640,300,2400),
('Optima-S-I',800,100,860,7.2,290,2305,81,640),
('Optima-S-I',800,200,860,11.3,575,4610,160,1281),
('Optima-S-I',800,300,860,15.5,865,6910,240,1919),
('Optima-S-I',800,400,860,19.6,1150,9215,319,2560),
('Optima-S-I',800,500,860,23.8,1440,11520,400,3200);

WITH p(DPt) AS (VALUES (100), (200), (400), (600)),
q(Name, Dimension, Qls, Qmh) AS (
  SELECT Name, CAST(Size AS TEXT), LSVmin, MHVmin FROM tblDimensionOptimaR WHERE Name <> 'Optima-RM'
  UNION SELECT Name, CAST(Size AS TEXT), LSVmax, MHVmax FROM tblDimensionOptimaR WHERE Name <> 'Optima-RM'
  UNION SELECT Name, CAST(Size AS TEXT), LSVmin, MHVmin FROM tblDimensionOptimaRS
  UNION SELECT Name, CAST(Size AS TEXT), LSVmax, MHVmax FROM tblDimensionOptimaRS
  UNION SELECT Name, Width || 'x' || Height, LSVmin, MHVmin FROM tblDimensionOptimaS
  UNION SELECT Name, Width || 'x' || Height, LSVmax, MHVmax FROM tblDimensionOptimaS)
INSERT INTO tblDischargedSoundLevels
SELECT q.Name, q.Dimension, p.DPt, q.Qls, q.Qmh,
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 22 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 30 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 34 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 33 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 31 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 27 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 23 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 17 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 40 AS INTEGER)
FROM q, p;

WITH p(DPt) AS (VALUES (100), (200), (400), (600)),
q(Name, Dimension, Qls, Qmh) AS (
  SELECT Name, CAST(Size AS TEXT), LSVmin, MHVmin FROM tblDimensionOptimaR WHERE Name <> 'Optima-RM'
  UNION SELECT Name, CAST(Size AS TEXT), LSVmax, MHVmax FROM tblDimensionOptimaR WHERE Name <> 'Optima-RM'
  UNION SELECT Name, CAST(Size AS TEXT), LSVmin, MHVmin FROM tblDimensionOptimaRS
  UNION SELECT Name, CAST(Size AS TEXT), LSVmax, MHVmax FROM tblDimensionOptimaRS
  UNION SELECT Name, Width || 'x' || Height, LSVmin, MHVmin FROM tblDimensionOptimaS
  UNION SELECT Name, Width || 'x' || Height, LSVmax, MHVmax FROM tblDimensionOptimaS)
INSERT INTO tblRadiatedSoundLevels
SELECT q.Name, q.Dimension, p.DPt, q.Qls, q.Qmh,
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 10 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 18 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 22 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 21 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 19 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 15 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 11 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 5 AS INTEGER),
  CAST(DPt / 20 + q.Qmh * 20 / (q.Qmh + 200) + 28 AS INTEGER)
FROM q, p;

INSERT INTO tblArticles
SELECT o.Name || '-' || printf('%02d', d.Size / 10) || '-' || o.BlcType, printf('VR%06d', 100000 + d.rowid * 10 + o.rowid)
FROM tblOptima o JOIN tblDimensionOptimaR d ON d.Name = o.Name
UNION ALL
SELECT o.Name || '-' || printf('%02d', d.Size / 10) || '-' || o.BlcType, printf('VR%06d', 200000 + d.rowid * 10 + o.rowid)
FROM tblOptima o JOIN tblDimensionOptimaRS d ON d.Name = o.Name
UNION ALL
SELECT o.Name || '-' || d.Width || 'x' || d.Height || '-' || o.BlcType, printf('VR%06d', 300000 + d.rowid * 10 + o.rowid)
FROM tblOptima o JOIN tblDimensionOptimaS d ON d.Name = o.Name;
