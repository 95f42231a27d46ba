-- Sample rows for the start: user ADMIN, password demo123 (stored with pcdessia's cipher under the key K7q).
truncate TAB_SEG_USUARIO, TAB_SEG_SESIONES, TAB_SEG_PROGRAMAS, TAB_SEG_USUARIOS_RECURSOS, TAB_PARAMETROS;
insert into TAB_SEG_USUARIO (UseCod, UseClave, UseKey, UseEst, UseTGrp, UseFecIng, UseNom, UseApePat, UseApeMat, UseCorTra, UseTelPer, GrpCod)
values ('ADMIN', '0|_;H$^', 'K7q', 'A', 'le3w`E X', '2024-03-01', 'Ana', 'Quispe', 'Rojas', 'ana.quispe@solrobex.pe', '987654321', 'RRHH');
insert into TAB_SEG_PROGRAMAS (PgmCod, PgmHab, PgmTipMen, PgmDesAbr, PgmDes, PgmPrgEje, PgmIco, PgmOpc, PgmOrd, PgmRefCod) values
  ('PER', 'S', 'A', 'Personal', 'Legajo del personal', 'wpersonal', 'fa-users', 'M', 1, null),
  ('PLA', 'S', 'I', 'Planillas', 'Cálculo de planillas', 'wplanillas', 'fa-money', 'O', 2, 'PER');
insert into TAB_SEG_USUARIOS_RECURSOS (UseCod, PgmCod) values ('ADMIN', 'PER'), ('ADMIN', 'PLA');
insert into TAB_PARAMETROS (ParSis, ParCod, ParVal) values ('Z', 'Z994', 'N');
