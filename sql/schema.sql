-- Tables and columns of the accounting database that the receipts export reads.
-- Dates of documents are kept as text 'yyyy-MM-dd'.
CREATE TABLE TipoDocumento (
	IdTipoDoc int NOT NULL PRIMARY KEY,
	TipoCCDoc nvarchar(10) NULL,
	SAFTTipoDoc int NOT NULL,
	DestTipoDoc int NULL,
	SerieTipoDoc nvarchar(20) NOT NULL,
	UseSaftDoc int NOT NULL
);

CREATE TABLE Documento (
	IdDocumento int NOT NULL PRIMARY KEY,
	SAFT_TxtNo nvarchar(60) NULL
);

CREATE TABLE DocumentoEnvio (
	IdDocumento int NOT NULL PRIMARY KEY
);

CREATE TABLE TipoLinhaCC (
	IdTipoCC int NOT NULL PRIMARY KEY
);

CREATE TABLE CCorrente (
	IdCC int NOT NULL PRIMARY KEY,
	IdTipoDocCC int NOT NULL,
	SAFT_TxtNo nvarchar(60) NOT NULL,
	TxtNumDocCC nvarchar(60) NOT NULL,
	DatEmiDocCC nvarchar(10) NOT NULL,
	NumDocCC int NOT NULL,
	SituacaoCC int NOT NULL,
	ValorCreCC decimal(18, 2) NOT NULL,
	InsertDate datetime NOT NULL,
	ValorRetidoCC decimal(18, 2) NOT NULL,
	IdDocumento int NULL,
	IdEntidade int NOT NULL,
	Registo nvarchar(30) NOT NULL,
	IdTipoRetencaoCC int NULL
);

CREATE TABLE LiquidaCC (
	IdLiqCC int NOT NULL PRIMARY KEY,
	IdCCliquidador int NOT NULL,
	IdCCLiquidado int NOT NULL,
	TipoLiqCC int NOT NULL,
	ValorLiqCC decimal(18, 2) NOT NULL,
	CreDescLiqCC decimal(18, 2) NOT NULL
);
