-- Test data for the receipts export: invoices settled by the receipts of March 2024,
-- and an open receipt in April 2024.
INSERT INTO TipoDocumento (IdTipoDoc, TipoCCDoc, SAFTTipoDoc, DestTipoDoc, SerieTipoDoc, UseSaftDoc) VALUES
	(1, 'FT', 1, 1, 'FT2024', 0),
	(9, 'RG', 9, 1, 'RG2024', 0),
	(10, 'RGM', 9, 1, 'RGM2024', 1);

INSERT INTO Documento (IdDocumento, SAFT_TxtNo) VALUES
	(101, 'FT FT2024/1'), (102, 'FT FT2024/2'), (103, 'FT FT2024/3');

INSERT INTO CCorrente (IdCC, IdTipoDocCC, SAFT_TxtNo, TxtNumDocCC, DatEmiDocCC, NumDocCC, SituacaoCC, ValorCreCC, InsertDate, ValorRetidoCC, IdDocumento, IdEntidade, Registo, IdTipoRetencaoCC) VALUES
	(1, 1, 'FT FT2024/1', 'FT FT2024/1', '2024-02-10', 1, 0, 0, '2024-02-10 09:00:00', 0, 101, 7, 'ana', NULL),
	(2, 1, 'FT FT2024/2', 'FT FT2024/2', '2024-02-15', 2, 0, 0, '2024-02-15 09:00:00', 0, 102, 7, 'ana', NULL),
	(3, 1, 'FT FT2024/3', 'FT FT2024/3', '2024-03-01', 3, 0, 0, '2024-03-01 09:00:00', 0, 103, 8, 'ana', NULL),
	(10, 9, 'RG RG2024/1', 'RG RG2024/1', '2024-03-05', 1, 0, 300.00, '2024-03-05 10:00:00', 15.00, NULL, 7, 'ana', NULL),
	(11, 9, 'RG RG2024/2', 'RG RG2024/2', '2024-03-06', 2, 0, 50.00, '2024-03-06 10:00:00', 0, NULL, 7, 'ana', NULL),
	(12, 9, 'RG RG2024/3', 'RG RG2024/3', '2024-03-07', 3, -2, 80.00, '2024-03-07 10:00:00', 0, NULL, 8, 'ana', NULL),
	(13, 9, '', 'RG RG2024/4', '2024-03-08', 4, 0, 30.00, '2024-03-08 10:00:00', 0, NULL, 8, 'rui', NULL),
	(14, 9, 'RG RG2024/5', 'RG RG2024/5', '2024-03-09', 5, 0, 45.50, '2024-03-09 10:00:00', 0, NULL, 8, 'rui', NULL),
	(20, 10, 'RG RGM2024/1', 'RG RGM2024/1', '2024-03-31', 1, 0, 20.00, '2024-03-31 10:00:00', 0, NULL, 7, 'rui', NULL),
	(30, 9, 'RG RG2024/9', 'RG RG2024/9', '2024-04-02', 9, -1, 10.00, '2024-04-02 10:00:00', 0, NULL, 7, 'ana', NULL);

INSERT INTO LiquidaCC (IdLiqCC, IdCCliquidador, IdCCLiquidado, TipoLiqCC, ValorLiqCC, CreDescLiqCC) VALUES
	(1, 10, 1, 2, 100.00, 0),
	(2, 10, 2, 2, 200.00, 0),
	(3, 12, 3, 2, 80.00, 0),
	(4, 13, 3, 1, 30.00, 0),
	(5, 14, 3, 2, 45.50, 4.50),
	(6, 20, 2, 2, 20.00, 0);
