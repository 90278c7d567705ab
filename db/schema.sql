-- Boards, the users allowed on them, their tasks and the tasks' activities. EST_REG: 'A' active, 'I' deleted.
CREATE TABLE IF NOT EXISTS TABLERO (
  TABL_ID bigint PRIMARY KEY,
  TABL_NOMBRE varchar(100),
  TABL_DESCRIPCION varchar(400),
  TABL_COLOR varchar(20),
  TABL_USUARIO varchar(40)
);
CREATE TABLE IF NOT EXISTS TABLERO_USUARIO (
  TABL_ID bigint,
  USUA_CODIGO varchar(40),
  PRIMARY KEY (TABL_ID, USUA_CODIGO)
);
CREATE TABLE IF NOT EXISTS TAREA (
  TABL_ID bigint,
  TARE_ID bigint,
  TARE_DESCRIPCION varchar(400),
  TARE_EST_REG char(1),
  PRIMARY KEY (TABL_ID, TARE_ID)
);
CREATE TABLE IF NOT EXISTS TAREA_ACTIVIDAD (
  TABL_ID bigint,
  TARE_ID bigint,
  TARE_ACT_ID bigint,
  TARE_ACT_DESCRIPCION varchar(400),
  TARE_ACT_USUARIO varchar(40),
  TARE_ACT_FECHA date,
  TARE_ACT_HRA_INI timestamp,
  TARE_ACT_HRA_FIN timestamp,
  TARE_ACT_HORTOT numeric(10,2),
  TARE_ACT_EST_REG char(1),
  PRIMARY KEY (TABL_ID, TARE_ID, TARE_ACT_ID)
);
