-- Schema and seed of the site's database (MariaDB); loading it again starts afresh.
drop view if exists v_homeheadpicture;
drop table if exists article, comment, album, albumphoto, photocomment;

create table article (
  ID varchar(36) not null primary key,
  Title varchar(200) not null,
  Context text not null
);
create table comment (
  ID varchar(36) not null primary key,
  ArticleID varchar(36) not null,
  Context text not null,
  Creator varchar(100),
  CreateTime datetime
);
create table album (
  ID varchar(36) not null primary key,
  Name varchar(100) not null,
  CreateTime datetime
);
create table albumphoto (
  ID varchar(36) not null primary key,
  AlbumID varchar(36) not null,
  Url varchar(200) not null
);
create table photocomment (
  ID varchar(36) not null primary key,
  PhotoID varchar(36) not null,
  Context text not null,
  Creator varchar(100),
  CreateTime datetime,
  FromIP varchar(45)
);
create view v_homeheadpicture as select ID, Url from albumphoto;

insert into article values
  ('a1', 'Hello, blog', 'The first article of this blog.'),
  ('a2', 'Second article', 'Another article, with no comment yet.');
insert into comment values
  ('c1', 'a1', 'Nice first post.', 'reader', '2026-01-02 10:00:00'),
  ('c2', 'a1', 'Looking forward to more.', 'visitor', '2026-01-03 11:00:00');
insert into album values
  ('al1', 'Holiday', '2026-01-01 09:00:00'),
  ('al2', 'Family', '2026-01-02 09:00:00'),
  ('al3', 'Empty album', '2026-01-03 09:00:00');
insert into albumphoto values
  ('p1', 'al1', '/Content/photo.png'),
  ('p2', 'al1', '/Content/photo.png'),
  ('p3', 'al2', '/Content/photo.png');
insert into photocomment values
  ('pc1', 'p1', 'Lovely view.', 'reader', '2026-01-04 12:00:00', '127.0.0.1');
