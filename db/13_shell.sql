-- Shell tab host: MenuParent4's "+" menu opens FormVentas as FACTURA DE VENTA
-- (05_ventas.sql) and as DOCUMENTO GENERAL, the sales document without electronic invoice or
-- journal posting, kept in the MK_DG tables (05_ventas.sql makes them). Its modulos rows are in
-- 00_core.sql. Loaded after 05_ventas.sql; skipped if another file already gives the type.
INSERT INTO FormulariosDetalles (FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,
  COMPORTAMIENTO,METODO_COMPORTAMIENTO,SI_N_DOC,REQ_FP_MP,PARAM_15,VALIDA_FAC_PROVEEDOR,FAC_ELECTRONICA,FAC_DOCUMENTO,LIMITE_CREDITO)
SELECT 'DOCUMENTO GENERAL','DG','MK','SI','Salida','SI','Pagos Recibidos','NO','','Ventas','Ventas Con Listas','NO','NO','NO','NO','NO','','NO'
FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM FormulariosDetalles WHERE FORMULARIO = 'DOCUMENTO GENERAL');

INSERT INTO TablaConsecutivosSistemas (NombreTabla,SUFIJO,NUMERO,NUMERO_LIMITE,HABILITADO)
SELECT 'DOCUMENTO GENERAL','DG',1,999999,'SI'
FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM TablaConsecutivosSistemas WHERE NombreTabla = 'DOCUMENTO GENERAL');
