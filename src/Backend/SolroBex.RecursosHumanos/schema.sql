-- The tables that aprc_get_login_usuario and precpar2 read (PostgreSQL).
create table TAB_SEG_USUARIO (
  UseCod char(10) primary key,
  UseClave char(10),
  UseKey char(20),
  UseFlgClave char(1),
  UseEst char(1),
  UseFecDes date,
  UseTGrp char(15),
  GrpObjIni char(15),
  GrpSisIni char(15),
  UseCorTra char(30),
  UseFecIng date,
  UseNom char(30),
  UseApePat char(20),
  UseApeMat char(20),
  UseCorPer char(60),
  UseMail char(60),
  UseTelPer char(15),
  GrpCod char(10)
);

create table TAB_SEG_SESIONES (
  SesId char(128) primary key,
  SesUseCod char(10) not null,
  SesBlo smallint,
  SesAccIP char(1),
  SesIP char(20)
);
create index on TAB_SEG_SESIONES (SesUseCod, SesIP);

create table TAB_SEG_PROGRAMAS (
  PgmCod char(10) primary key,
  PgmHab char(1),
  PgmTipMen char(1),
  PgmDesAbr char(60),
  PgmDes varchar,
  PgmPrgEje char(256),
  PgmIco char(20),
  PgmOpc char(1),
  PgmOrd smallint,
  PgmRefCod char(20)
);

create table TAB_SEG_USUARIOS_RECURSOS (
  UseCod char(10),
  PgmCod char(10),
  primary key (UseCod, PgmCod)
);

create table TAB_PARAMETROS (
  ParSis char(5),
  ParCod char(10),
  ParVal varchar(100),
  primary key (ParSis, ParCod)
);
