-- Accounting reports (issue 10). The reports list every document type flagged CONTABILIDAD = 'SI'
-- and read its lines from <REFERENCIA>_<NOMBRE>_RD joined to its header <REFERENCIA>_<NOMBRE>;
-- they add the manual journal (CONT_RD with CONT_RD_DOC) themselves.

-- So the manual journal's own type is not flagged (CONT_RD would be read as header of a
-- CONT_RD_RD that does not exist, and other code that walks the document types skips CONT_RD).
UPDATE FormulariosDetalles SET CONTABILIDAD = 'NO' WHERE FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD';

-- The sales invoice type (flagged 'SI'; 07_tesoreria.sql makes MK_FV until FormVentas brings its
-- own tables) needs its journal table too.
CREATE TABLE IF NOT EXISTS MK_FV_RD LIKE PLANTILLA_RD;
