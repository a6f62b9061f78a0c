-- The EASIREALTIME database for PostgreSQL: the table and the procedure that EASIDataDataContext maps.
CREATE SCHEMA dbo;

CREATE TABLE dbo.TRXPOS
(
	OutletNo char(4),
	BnDate timestamp,
	PosNo char(4),
	RecTp char(1),
	PayAmt decimal(18,2),
	TrTime char(5)
);

CREATE FUNCTION dbo.GetProductsAmount(posNo char(4))
RETURNS TABLE (Amount decimal(38,2), OutletNo char(4), BnDate timestamp, PosNo char(4), RecTp char(1), TrTime char(5))
AS $$
	SELECT SUM(t.PayAmt), t.OutletNo, t.BnDate, t.PosNo, t.RecTp, t.TrTime
	FROM dbo.TRXPOS t
	WHERE t.PosNo = $1
	GROUP BY t.OutletNo, t.BnDate, t.PosNo, t.RecTp, t.TrTime
$$ LANGUAGE sql;
