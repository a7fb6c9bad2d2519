-- Tables of the Default data store. Types and widths are those the export's cursor binds and
-- reads; dates are kept as text yyyy-MM-dd.
CREATE TABLE OTAbiertas (
   OTHDL int NOT NULL,
   OTAgente nchar(6) NOT NULL,
   OTNumero nchar(20) NOT NULL,
   OTFechaEnvio date,
   OTFechaIngreso date,
   OTNombreTaller nvarchar(60),
   OTMarca nchar(20),
   OTVIN nchar(17),
   OTPatente nvarchar(15),
   OTKilometraje decimal(10),
   OTTipo nchar(30),
   OTRutCliente nchar(12),
   OTNombreCliente nchar(100),
   OTNombreAsesor nvarchar(60),
   OT_TGT_AaK date,
   OT_TGT_Motor nvarchar(60),
   OT_TGT_Modelo nchar(100),
   OT_TGT_CodigoModelo nchar(8),
   OT_TGT_Color nvarchar(60),
   OT_TGT_Comision nchar(10),
   OT_TGT_Grupo nchar(20),
   OT_TGT_Version nvarchar(60),
   OT_TGT_VFABFAB nchar(2),
   OT_FechaCarga date,
   OT_HoraCarga nchar(8),
   PRIMARY KEY (OTHDL, OTAgente, OTNumero)
);

-- Values a user saved, such as a grid state or a column layout, by user and key.
CREATE TABLE UserCustomizations (
   UserCustomizationsUserId nvarchar(100) NOT NULL,
   UserCustomizationsKey nvarchar(200) NOT NULL,
   UserCustomizationsValue ntext,
   PRIMARY KEY (UserCustomizationsUserId, UserCustomizationsKey)
);
