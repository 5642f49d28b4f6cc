-- The tables that the policy grid and its export read.
CREATE TABLE IF NOT EXISTS PCPoliza (
   PCPolizaId bigint PRIMARY KEY,
   PCorredorId bigint,
   PCorredorCodIdentificador varchar(20),
   PCorredorNombre varchar(100),
   PNroPropuesta varchar(20),
   PPolizaNumero varchar(20),
   PPolizaEndosoNumeros smallint,
   PPolizaFechaEmision date,
   PPlanPagoId bigint,
   PPlanPagoFolio varchar(20),
   PPlanPagoVigenciaDesde date,
   PPlanPagoVigenciaHasta date,
   PPolizaReaseguroFacultativo boolean,
   PPolizaEstado smallint,
   PContratanteId bigint,
   PContratanteCodIdentificador varchar(20),
   PContratanteNombreCompleto varchar(100),
   PPolizaEndosoMonto numeric(18,2),
   PTipoEndosoNombre varchar(40),
   PMonedaCodigo varchar(10),
   PPolizaTipoDocumentacion smallint,
   PPolizaProvisoria boolean,
   PPolizaParticipacion char(1),
   PPolizaRenovacion boolean,
   PPolizaCoaseguro boolean,
   PTesoreriaPagoFolioComprobante varchar(20)
);

CREATE TABLE IF NOT EXISTS SecUserFunctionality (
   SecUserId bigint NOT NULL,
   SecFunctionalityKey varchar(100) NOT NULL,
   PRIMARY KEY (SecUserId, SecFunctionalityKey)
);

CREATE TABLE IF NOT EXISTS UserCustomizations (
   UserCustomizationsId bigint NOT NULL,
   UserCustomizationsKey varchar(100) NOT NULL,
   UserCustomizationsValue text,
   PRIMARY KEY (UserCustomizationsId, UserCustomizationsKey)
);
