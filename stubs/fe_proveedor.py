#!/usr/bin/env python3
# Stands in for the electronic-invoice provider's SOAP web service (cofidi4_ws_co), which can't be
# had: GeneraCFD takes a document's XML, checks it, keeps it and answers acceptance (status 00,
# with UUID, stamped XML and PDF) or rejection (status 99, with the reason); DescargaPDF returns
# the PDF of a document it holds. Listens on 127.0.0.1 (port: ZALNOTOR_FE_PORT, default 8089).
import base64, hashlib, html, os, sys, time
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

USUARIO = os.environ.get("ZALNOTOR_FE_USUARIO", "zalnotor")
NIT_EMPRESA = os.environ.get("ZALNOTOR_FE_NIT", "900000001")
DOCUMENTOS = {}  # numero (serie+folio) -> (xml text, pdf bytes)
NS = "http://tempuri.org/"


def pdf_de(lineas):
    texto = " ".join("(%s) Tj 0 -16 Td" % l.replace("\\", "").replace("(", "").replace(")", "") for l in lineas)
    contenido = ("BT /F1 12 Tf 50 780 Td %s ET" % texto).encode("latin-1", "replace")
    objetos = [b"<< /Type /Catalog /Pages 2 0 R >>",
               b"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
               b"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
               b"<< /Length %d >>\nstream\n" % len(contenido) + contenido + b"\nendstream",
               b"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"]
    salida, posiciones = b"%PDF-1.4\n", []
    for i, o in enumerate(objetos, 1):
        posiciones.append(len(salida))
        salida += b"%d 0 obj\n" % i + o + b"\nendobj\n"
    xref = len(salida)
    salida += b"xref\n0 %d\n0000000000 65535 f \n" % (len(objetos) + 1)
    salida += b"".join(b"%010d 00000 n \n" % p for p in posiciones)
    salida += b"trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objetos) + 1, xref)
    return salida


def numero(v):
    return float((v or "0").replace(",", ""))


def revisar(xml_texto):
    """Returns the list of faults of the document (empty = accepted) and its main elements."""
    try:
        doc = ET.fromstring(xml_texto.encode("utf-8"))
    except ET.ParseError as e:
        return ["XML mal formado: %s" % e], None
    e01, e03, e04 = doc.find("E01"), doc.find("E03"), doc.find("E04")
    faltas = []
    if e01 is None or not e01.get("Folio"):
        faltas.append("Falta el numero del documento (E01 Folio)")
    nit = (e03.get("NitReceptor") if e03 is not None else "") or ""
    if not nit.isdigit() or not 6 <= len(nit) <= 15:
        faltas.append("NIT del adquiriente invalido: '%s'" % nit)
    if e04 is None:
        faltas.append("Faltan los totales (E04)")
    else:
        sub, imp, ret, tot = (numero(e04.get(k)) for k in ("SubTotal", "Impuestos", "Retenciones", "Total"))
        if tot <= 0:
            faltas.append("El total debe ser mayor que cero")
        if abs(sub + imp - ret - tot) > 0.01:
            faltas.append("Los totales no cuadran: %.2f + %.2f - %.2f != %.2f" % (sub, imp, ret, tot))
    return faltas, doc


def genera_cfd(p):
    if p.get("idUsuario") != USUARIO or p.get("clave") != USUARIO or p.get("nitEmpresa") != NIT_EMPRESA:
        return respuesta("99", [("ValidaDatos", "Usuario, clave o NIT de la empresa no autorizados")])
    faltas, doc = revisar(p.get("arregloXmlPlano", ""))
    if faltas:
        return respuesta("99", [("ValidaDatos", "; ".join(faltas))])
    e01, e03, e04 = doc.find("E01"), doc.find("E03"), doc.find("E04")
    uuid = hashlib.sha1(p["arregloXmlPlano"].encode("utf-8")).hexdigest()
    pdf = pdf_de(["DOCUMENTO ELECTRONICO %s%s" % (e01.get("Serie", ""), e01.get("Folio", "")),
                  "ADQUIRIENTE %s %s" % (e03.get("NitReceptor"), e03.get("NombreReceptor", "")),
                  "TOTAL %s" % e04.get("Total"), "CUFE %s" % uuid])
    DOCUMENTOS[p.get("nFactura", "")] = (p["arregloXmlPlano"], pdf)
    return respuesta("00", [], e01, uuid, p["arregloXmlPlano"], pdf)


def respuesta(status, errores, e01=None, uuid="", xml_doc="", pdf=b""):
    r = ET.Element("Respuesta")
    ET.SubElement(r, "Resultado", code="200" if status == "00" else "400", status=status,
                  serie_fiscal=e01.get("Serie", "") if e01 is not None else "",
                  folio_fiscal=e01.get("Folio", "") if e01 is not None else "",
                  TipoDeComprobante=e01.get("TipoDocumento", "") if e01 is not None else "",
                  fechaHoraExpedicion=time.strftime("%Y-%m-%dT%H:%M:%S"), noAutorizacion="18760000001",
                  rangoInicial="1", rangoFinal="5000", noCertificado="STANDIN", FolioInterno="",
                  errormessage="; ".join(m for _, m in errores))
    ET.SubElement(r, "Timbre", FechaTimbrado=time.strftime("%Y-%m-%dT%H:%M:%S") if status == "00" else "", UUID=uuid)
    if status == "00":
        ET.SubElement(r, "Descarga", Tipo="XML", Archivo=base64.b64encode(xml_doc.encode("utf-8")).decode())
        ET.SubElement(r, "Descarga", Tipo="PDF", Archivo=base64.b64encode(pdf).decode())
    for modulo, mensaje in errores:
        ET.SubElement(r, "Descarga", Modulo=modulo, Mensaje=mensaje)
    return ET.tostring(r, encoding="unicode")


class Manejador(BaseHTTPRequestHandler):
    def do_POST(self):
        cuerpo = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            env = ET.fromstring(cuerpo)
            llamada = next(iter(env.find("{http://schemas.xmlsoap.org/soap/envelope/}Body")))
            metodo = llamada.tag.split("}")[-1]
            p = {h.tag.split("}")[-1]: (h.text or "") for h in llamada}
            if metodo == "GeneraCFD":
                resultado = html.escape(genera_cfd(p), quote=False)
            elif metodo == "DescargaPDF":
                guardado = DOCUMENTOS.get(p.get("numeroDocumento", "").replace("-", ""))
                if guardado is None:
                    return self.falla("Documento no encontrado: %s" % p.get("numeroDocumento"))
                resultado = base64.b64encode(guardado[1]).decode()
            else:
                return self.falla("Metodo desconocido: %s" % metodo)
        except Exception as e:
            return self.falla("Peticion invalida: %s" % e)
        self.enviar(200, '<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>' % (metodo, NS, metodo, resultado, metodo, metodo))

    def falla(self, mensaje):
        self.enviar(500, '<soap:Fault><faultcode>soap:Server</faultcode><faultstring>%s</faultstring></soap:Fault>' % html.escape(mensaje))

    def enviar(self, codigo, interior):
        datos = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
                 '<soap:Body>%s</soap:Body></soap:Envelope>' % interior).encode("utf-8")
        self.send_response(codigo)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(datos)))
        self.end_headers()
        self.wfile.write(datos)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(os.environ.get("ZALNOTOR_FE_PORT", "8089"))), Manejador).serve_forever()
