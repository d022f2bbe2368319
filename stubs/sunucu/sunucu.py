# Stand-in for mineZo's remote side (SMS SOAP service, vendor pages, groups API, identity check), used as the program's HTTP proxy.
import argparse
import datetime
import html
import json
import os
import re
import struct
import threading
import urllib.parse
import xml.etree.ElementTree as ET
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"
WS_NS = "urn:BralaRexcomWebService"
KPS_NS = "http://tckimlik.nvi.gov.tr/WS"
VENDOR = "http://www.vendor.example/ixvelorpro/"
TARIH = "%Y-%m-%d %H:%M:%S"
KILIT = threading.Lock()
DURUM = {}
DOSYA = ""
LOG = False

# ortak1.KodaCevir's token table (text inside [..] placeholders is not coded)
KODLAR = {"c": "ç", "C": "Ç", "g": "ğ", "G": "Ğ", "i": "ı", "I": "İ", "o": "ö", "O": "Ö", "s": "ş", "S": "Ş",
          "u": "ü", "U": "Ü", "ve": "&", "lt": "<", "gt": ">", "ap": "'", "qt": '"', "yz": "%", "ar": "+",
          "ka": "{", "kk": "}"}
KOD_RE = re.compile("~([A-Za-z]{1,2})~")
LATIN = str.maketrans("çÇğĞıİöÖşŞüÜ", "cCgGiIoOsSuU")


def simdi():
    return datetime.datetime.now().strftime(TARIH)


def tohum():
    return {
        "surum": "1.0.0.0",
        "guncelleme_url": VENDOR + "indir.php",
        "sonraki_uyekodu": 1235,
        "uyeler": [{
            "uyekodu": "1234", "kulad": "demo", "sifre": "demo123", "ad": "Deneme Kullanici",
            "eposta": "demo@ornek.example", "tc": "", "telefon": "", "kayit": simdi(),
            "kredi": 1000, "fiyat": "0,05 TL", "orjinator_izni": 1,
            "orjinatorler": [{"ad": "DEMO", "durum": "Onaylandi", "aciklama": "Deneme orjinatoru"}],
            "gruplar": [{"id": "1", "grupadi": "MUSTERILER"}],
            "rehber": [
                {"id": "1001", "grup": "1", "numara": "5321112233", "ad": "Ahmet", "soyad": "Yılmaz",
                 "aciklama": "Müşteri", "dogum": "1985-04-12", "evlilik": "", "dsms": "0", "esms": "0"},
                {"id": "1002", "grup": "1", "numara": "5334445566", "ad": "Ayşe", "soyad": "Demir",
                 "aciklama": "Müşteri", "dogum": "1990-09-30", "evlilik": "2015-06-20", "dsms": "0", "esms": "0"}],
            "mesajlar": []}],
        "girisler": [], "istekler": [], "giden_epostalar": []}


def kaydet():
    gecici = DOSYA + ".tmp"
    with open(gecici, "w", encoding="utf-8") as f:
        json.dump(DURUM, f, ensure_ascii=False, indent=1)
    os.replace(gecici, DOSYA)


def kaydet_sinirli(liste, kayit, sinir=500):
    liste.append(kayit)
    del liste[:-sinir]
    kaydet()


def uye_bul(kno, kulad, sifre):
    for u in DURUM["uyeler"]:
        if u["uyekodu"] == (kno or "").strip() and u["kulad"] == (kulad or "").strip() and u["sifre"] == sifre:
            return u
    return None


def kod_coz(metin):
    return KOD_RE.sub(lambda m: KODLAR.get(m.group(1), m.group(0)), metin)


def fiyat_sayi(u):
    return float(u["fiyat"].replace("TL", "").replace(" ", "").replace(",", "."))


def para(x):
    return ("%.2f" % x).replace(".", ",")


def parca_say(metin, turkce):
    metin = metin.replace("\r\n", "\n")
    karakter = len(metin) + metin.count("\n")
    tek, parca = (155, 150) if turkce else (160, 153)
    return 0 if karakter == 0 else 1 if karakter <= tek else (karakter + parca - 1) // parca


def tc_gecerli(tc):
    tc = str(tc)
    if not re.fullmatch(r"[1-9]\d{10}", tc):
        return False
    d = [int(c) for c in tc]
    return d[9] == (sum(d[0:9:2]) * 7 - sum(d[1:8:2])) % 10 and d[10] == sum(d[:10]) % 10


def dataset_xml(tablo, sutunlar, satirlar):
    """DataSet XML with an inline schema, so that DataSet.ReadXml builds the table even with no rows."""
    sema = "".join('<xs:element name="%s" type="xs:string" minOccurs="0" />' % s for s in sutunlar)
    govde = "".join("<%s>%s</%s>" % (tablo, "".join("<%s>%s</%s>" % (s, escape(str(r.get(s, ""))), s)
                                                    for s in sutunlar), tablo) for r in satirlar)
    return ('<?xml version="1.0" encoding="utf-8"?><NewDataSet><xs:schema id="NewDataSet" xmlns="" '
            'xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:msdata="urn:schemas-microsoft-com:xml-msdata">'
            '<xs:element name="NewDataSet" msdata:IsDataSet="true" msdata:UseCurrentLocale="true"><xs:complexType>'
            '<xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="%s"><xs:complexType><xs:sequence>%s'
            '</xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>%s'
            '</NewDataSet>' % (tablo, sema, govde))


def png(genislik, yukseklik, renk):
    satir = b"\x00" + bytes(renk) * genislik
    def parca(tur, veri):
        return struct.pack(">I", len(veri)) + tur + veri + struct.pack(">I", zlib.crc32(tur + veri))
    return (b"\x89PNG\r\n\x1a\n" + parca(b"IHDR", struct.pack(">IIBBBBB", genislik, yukseklik, 8, 2, 0, 0, 0))
            + parca(b"IDAT", zlib.compress(satir * yukseklik)) + parca(b"IEND", b""))


# ---- SMS web service (SOAP 1.1, rpc/encoded as the proxy's SoapRpcMethod attributes ask) ----

def ws_UyeBilgisiSorgula(p):
    u = uye_bul(p.get("kno"), p.get("kulad"), p.get("sifre"))
    if not u:
        return "HATA:Kullanici bulunamadi"
    onayli = sum(1 for o in u["orjinatorler"] if o["durum"] == "Onaylandi")
    satirlar = [("Durum", "OK"), ("Kredi Kodu", "SMS"), ("Birim Fiyat", u["fiyat"]), ("Kalan SMS", u["kredi"]),
                ("Ad Soyad", u["ad"]), ("Uye Kodu", u["uyekodu"]), ("Kullanici Adi", u["kulad"]),
                ("E-posta", u.get("eposta", "")), ("Uyelik Tarihi", u.get("kayit", "")),
                ("Gonderilen SMS", len(u["mesajlar"])),
                ("Orjinator Izni", u.get("orjinator_izni", 1)), ("Onayli Orjinator", onayli)]
    return "".join("%s = %s<br>\n" % s for s in satirlar)


def sms_kaydet(p, liste):
    """liste: [(numara, kodlu metin)]. Checks member, sender name, date and credit, records, takes the credit."""
    u = uye_bul(p.get("kno"), p.get("kulad"), p.get("sifre"))
    if not u:
        return "HATA:Kullanici bulunamadi"
    orj = (p.get("orjinator") or "").strip()
    if not any(o["ad"] == orj and o["durum"] == "Onaylandi" for o in u["orjinatorler"]):
        return "HATA:Orjinator onayli degil"
    tarih = (p.get("tarih") or "").strip()
    if tarih:
        try:
            datetime.datetime.strptime(tarih, TARIH)
        except ValueError:
            return "HATA:Tarih formati hatali (yyyy-MM-dd HH:mm:ss)"
    turkce = (p.get("tip") or "").strip().lower() == "turkce"
    kayitlar = []
    for numara, metin in liste:
        m = re.fullmatch(r"(?:\+?90|0)?(5\d{9})", re.sub(r"[\s\-()]", "", numara))
        metin = kod_coz(metin)
        if not turkce:
            metin = metin.translate(LATIN)
        boy = parca_say(metin, turkce)
        if m and boy > 0:
            kayitlar.append((m.group(1), metin, boy))
    if not kayitlar:
        return "HATA:Gonderilecek gecerli numara/mesaj yok"
    toplam = sum(k[2] for k in kayitlar)
    if toplam > u["kredi"]:
        return "HATA:Yetersiz kredi (gereken %d, kalan %d)" % (toplam, u["kredi"])
    u["kredi"] -= toplam
    DURUM["islemno"] = islemno = DURUM.get("islemno", 0) + 1
    kayit = simdi()
    for numara, metin, boy in kayitlar:
        u["mesajlar"].append({"numara": numara, "mesaj": metin, "orjinator": orj, "tarih": kayit,
                              "gonderimtarihi": tarih or kayit, "boy": boy, "tur": "Turkce" if turkce else "Normal",
                              "fiyat": para(boy * fiyat_sayi(u))})
    kaydet()
    return "OK:%d:%d:%d" % (islemno, toplam, len(kayitlar))


def ws_TekSmsiBirdenCokNumarayaGonder(p):
    mesaj = p.get("mesaj") or ""
    return sms_kaydet(p, [(n, mesaj) for n in re.split(r"[,;\r\n]+", p.get("numaralar") or "") if n])


def ws_HerBirNumarayaFarkliSmsGonder(p):
    return sms_kaydet(p, re.findall(r"\{\[([^\]]*)\]\[(.*?)\]\}", p.get("mesajlar") or "", re.S))


def ws_ikitariharasisorgulaXMLver(p):
    u = uye_bul(p.get("kno"), p.get("kulad"), p.get("sifre"))
    if not u:
        return "HATA:Kullanici bulunamadi"
    try:
        t1, t2 = sorted(datetime.datetime.strptime((p.get(k) or "").strip(), "%Y-%m-%d").date()
                        for k in ("tarih1", "tarih2"))
    except ValueError:
        return "HATA:Tarih formati hatali (yyyy-MM-dd)"
    an = simdi()
    satirlar = []
    for m in u["mesajlar"]:
        if t1 <= datetime.datetime.strptime(m["tarih"], TARIH).date() <= t2:
            bekliyor = m["gonderimtarihi"] > an
            satirlar.append(dict(m, durum="Ileri Tarihli" if bekliyor else "Gonderildi", sonuc="0" if bekliyor else "1"))
    return dataset_xml("rapor", ["numara", "mesaj", "orjinator", "durum", "tarih", "gonderimtarihi", "boy", "sonuc",
                                 "tur", "fiyat"], satirlar)


def temiz(s):
    return re.sub(r"<br>|[:*\r\n]", " ", s or "").strip()


def ws_OrjinatorSorgula(p):
    u = uye_bul(p.get("kno"), p.get("kulad"), p.get("sifre"))
    if not u:
        return "HATA:Kullanici bulunamadi"
    ara = (p.get("orjinator") or "").strip()
    liste = [o for o in u["orjinatorler"] if not ara or o["ad"] == ara]
    if not liste:
        return "HATA:Orjinator yok !"
    return "".join("%d:%s:%s:%s<br>" % (i, o["durum"], temiz(o["ad"]), temiz(o["aciklama"]))
                   for i, o in enumerate(liste, 1))


def ws_OrjinatorGonder(p):
    u = uye_bul(p.get("kno"), p.get("kulad"), p.get("sifre"))
    if not u:
        return "HATA:Kullanici bulunamadi"
    if not u.get("orjinator_izni", 1):
        return "HATA:Orjinator talep yetkiniz yok"
    ad = (p.get("orjinator") or "").strip()
    if not re.fullmatch(r"[A-Za-z0-9 ._-]{3,11}", ad):
        return "HATA:Orjinator 3-11 karakter olmali; harf, rakam, bosluk, nokta, tire ve alt cizgi kullanilabilir"
    if any(o["ad"].lower() == ad.lower() for o in u["orjinatorler"]):
        return "HATA:Orjinator zaten tanimli"
    u["orjinatorler"].append({"ad": ad, "durum": "Bekliyor", "aciklama": p.get("aciklama") or "", "tarih": simdi()})
    kaydet()
    return "OK:Orjinator talebiniz alinmistir. Onaylandiginda kullanabilirsiniz."


def soap_zarf(govde):
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s" '
            'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">'
            '<soap:Body>%s</soap:Body></soap:Envelope>' % (SOAP_NS, govde)).encode("utf-8")


def soap_hata(mesaj):
    return 500, soap_zarf("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>"
                          % escape(mesaj))


def soap_istek(govde):
    """Returns (operation name, {parameter: text}) from a SOAP 1.1 request."""
    body = ET.fromstring(govde).find("{%s}Body" % SOAP_NS)
    islem = body[0]
    ad = islem.tag.split("}")[-1]
    return ad, {c.tag.split("}")[-1]: c.text or "" for c in islem}


def servis(govde):
    try:
        ad, p = soap_istek(govde)
    except (ET.ParseError, IndexError, AttributeError, TypeError):
        return soap_hata("Gecersiz SOAP istegi")
    f = globals().get("ws_" + ad)
    if not f:
        return soap_hata("Bilinmeyen islem: " + ad)
    with KILIT:
        sonuc = f(p)
    return 200, soap_zarf('<ns1:%sResponse xmlns:ns1="%s"><return xsi:type="xsd:string">%s</return></ns1:%sResponse>'
                          % (ad, WS_NS, escape(sonuc), ad))


def kimlik(govde):
    try:
        ad, p = soap_istek(govde)
    except (ET.ParseError, IndexError, AttributeError, TypeError):
        return soap_hata("Gecersiz SOAP istegi")
    if ad != "TCKimlikNoDogrula":
        return soap_hata("Bilinmeyen islem: " + ad)
    sonuc = "true" if tc_gecerli((p.get("TCKimlikNo") or "").strip()) else "false"
    return 200, soap_zarf('<TCKimlikNoDogrulaResponse xmlns="%s"><TCKimlikNoDogrulaResult>%s'
                          '</TCKimlikNoDogrulaResult></TCKimlikNoDogrulaResponse>' % (KPS_NS, sonuc))


# ---- vendor pages and groups API (GET, plain text / DataSet XML) ----

def ayarcek(q):
    return dataset_xml("ayar", ["ver", "url", "ads", "adsurl", "ads1", "adsurl1"], [{
        "ver": DURUM.get("surum", "1.0.0.0"), "url": DURUM.get("guncelleme_url", ""),
        "ads": VENDOR + "reklam1.png", "adsurl": VENDOR + "kampanya.php",
        "ads1": VENDOR + "reklam2.png", "adsurl1": VENDOR + "kampanya.php?no=2"}])


def girdi(q):
    kaydet_sinirli(DURUM["girisler"], {"uyekodu": q("bno"), "bakiye": q("bak"), "surum": q("ver"), "tarih": simdi()})
    return "OK"


def istek(q):
    if not q("konu") or not q("mesaj"):
        return "HATA:Konu ve mesaj bos olamaz"
    kaydet_sinirli(DURUM["istekler"], {"uyekodu": q("bno"), "konu": q("konu"), "mesaj": q("mesaj"), "tarih": simdi()})
    return "OK"


def sifremiunuttum(q):
    for u in DURUM["uyeler"]:
        if u["uyekodu"] == q("kno") and u["kulad"] == q("kulad") and \
                u.get("eposta", "").lower() == q("eposta").lower() and q("eposta"):
            kaydet_sinirli(DURUM["giden_epostalar"], {"eposta": u["eposta"], "konu": "Sifre hatirlatma",
                                                      "uyekodu": u["uyekodu"], "tarih": simdi()})
            return "OK:Şifreniz e-posta adresinize gönderildi"
    return "HATA:Üye kodu, kullanıcı adı ve e-posta adresi eşleşmedi"


def uyeol(q):
    alanlar = ["tc", "ad", "soyad", "dogumyili", "telefon", "eposta", "kulad", "sifre"]
    if any(not q(a) for a in alanlar):
        return "HATA:Tüm alanları doldurunuz"
    if not tc_gecerli(q("tc")):
        return "HATA:T.C. Kimlik Numarası geçersiz"
    if not re.fullmatch(r"\d{4}", q("dogumyili")) or not 1900 <= int(q("dogumyili")) <= datetime.date.today().year:
        return "HATA:Doğum yılı geçersiz"
    if not re.fullmatch(r"5\d{9}", q("telefon")):
        return "HATA:Telefon numarası geçersiz"
    if not re.fullmatch(r"[^@\s]+@[^@\s]+\.[^@\s]+", q("eposta")):
        return "HATA:E-posta adresi geçersiz"
    if len(q("kulad")) < 3 or " " in q("kulad") or len(q("sifre")) < 3 or " " in q("sifre"):
        return "HATA:Kullanıcı adı ve şifre en az 3 karakter olmalı, boşluk içermemeli"
    if any(u["kulad"].lower() == q("kulad").lower() for u in DURUM["uyeler"]):
        return "HATA:Bu kullanıcı adı kullanılıyor"
    if any(u.get("tc") == q("tc") for u in DURUM["uyeler"]):
        return "HATA:Bu T.C. Kimlik Numarası ile kayıtlı üye var"
    kno = str(DURUM["sonraki_uyekodu"])
    DURUM["sonraki_uyekodu"] += 1
    DURUM["uyeler"].append({
        "uyekodu": kno, "kulad": q("kulad"), "sifre": q("sifre"), "ad": q("ad") + " " + q("soyad"),
        "eposta": q("eposta"), "tc": q("tc"), "telefon": q("telefon"), "dogumyili": q("dogumyili"),
        "kayit": simdi(), "kredi": 0, "fiyat": "0,05 TL", "orjinator_izni": 1, "orjinatorler": [],
        "gruplar": [], "rehber": [], "mesajlar": []})
    kaydet()
    return "OK:" + kno


def grupapi(q):
    u = uye_bul(q("kno"), q("kulad"), q("sifre"))
    if not u:
        return "HATA:Kullanici bulunamadi"
    return dataset_xml("grup", ["id", "grupadi", "sayi"], [
        dict(g, sayi=sum(1 for r in u["rehber"] if r["grup"] == g["id"])) for g in u["gruplar"]])


def rehberapi(q):
    u = uye_bul(q("kno"), q("kulad"), q("sifre"))
    if not u:
        return "HATA:Kullanici bulunamadi"
    grupadi = {g["id"]: g["grupadi"] for g in u["gruplar"]}
    return dataset_xml("kisi", ["id", "numara", "ad", "soyad", "aciklama", "grupadi", "dogum", "evlilik", "dsms",
                                "esms"],
                       [dict(r, grupadi=grupadi.get(r["grup"], "")) for r in u["rehber"] if r["grup"] == q("grup")])


def sayfa(baslik, metin):
    return ('<!DOCTYPE html><html><head><meta charset="utf-8"><title>%s</title></head><body style="font-family:sans-serif">'
            '<h1>%s</h1><p>%s</p></body></html>' % (html.escape(baslik), html.escape(baslik), html.escape(metin)))


VENDOR_HOSTS = {"www.vendor.example", "vendor.example", "istek-sunucusu.example"}
BRALAREX = {"www.bralarex.com"}
REKLAM1, REKLAM2 = png(300, 100, (230, 236, 245)), png(300, 100, (245, 238, 225))
# path -> (hosts, method, handler(query getter or request body), content type)
YOLLAR = {
    "/webservis/service.php": ({"www.bulk-messenger.example"}, "POST", servis, "text/xml"),
    "/Service/KPSPublic.asmx": ({"tckimlik.nvi.gov.tr"}, "POST", kimlik, "text/xml"),
    "/ixvelorpro/ayarcek.php": (VENDOR_HOSTS, "GET", ayarcek, "text/xml"),
    "/ixvelorpro/girdi.php": (VENDOR_HOSTS, "GET", girdi, "text/plain"),
    "/ixvelorpro/istek.php": (VENDOR_HOSTS, "GET", istek, "text/plain"),
    "/ixvelorpro/sifremiunuttum.php": (VENDOR_HOSTS, "GET", sifremiunuttum, "text/plain"),
    "/ixvelorpro/uyeol.php": (VENDOR_HOSTS, "GET", uyeol, "text/plain"),
    "/ixvelorpro/kampanya.php": (VENDOR_HOSTS, "GET", lambda q: sayfa(
        "Kampanya", "Toplu SMS paketlerinde indirim: kampanya " + (q("no") or "1") + "."), "text/html"),
    "/ixvelorpro/indir.php": (VENDOR_HOSTS, "GET", lambda q: sayfa(
        "Yeni sürüm", "Programın son sürümü: " + DURUM.get("surum", "")), "text/html"),
    "/ixvelorpro/reklam1.png": (VENDOR_HOSTS, "GET", lambda q: REKLAM1, "image/png"),
    "/ixvelorpro/reklam2.png": (VENDOR_HOSTS, "GET", lambda q: REKLAM2, "image/png"),
    "/grupapi.php": (BRALAREX, "GET", grupapi, "text/xml"),
    "/rehberapi.php": (BRALAREX, "GET", rehberapi, "text/xml"),
}


class Isleyici(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    server_version = "sunucu/1.0"
    disable_nagle_algorithm = True

    def log_message(self, format, *args):
        if LOG:
            BaseHTTPRequestHandler.log_message(self, format, *args)

    def yanit(self, kod, veri, tur):
        if isinstance(veri, str):
            veri = veri.encode("utf-8")
        self.send_response(kod)
        self.send_header("Content-Type", tur + ("; charset=utf-8" if tur.startswith("text") else ""))
        self.send_header("Content-Length", str(len(veri)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(veri)

    def do_GET(self):
        """Absolute URI (proxy request) or plain path, dispatched on host and path."""
        govde = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        url = urllib.parse.urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        yol = YOLLAR.get(url.path)
        if yol is None or (host not in yol[0] and host not in ("127.0.0.1", "localhost", "")):
            return self.yanit(404, sayfa("404", "Bulunamadı: " + self.path), "text/html")
        if yol[1] == "POST":
            if self.command != "POST":
                return self.yanit(200, sayfa("Web servisi", "SOAP 1.1 istekleri POST ile kabul edilir."), "text/html")
            kod, veri = yol[2](govde)
            return self.yanit(kod, veri, yol[3])
        p = urllib.parse.parse_qs(url.query, keep_blank_values=True)
        with KILIT:
            veri = yol[2](lambda a: (p.get(a) or [""])[0].strip())
        self.yanit(200, veri, yol[3])

    do_HEAD = do_POST = do_GET


def main():
    global DURUM, DOSYA, LOG
    ap = argparse.ArgumentParser(description="mineZo stand-in server (HTTP proxy on 127.0.0.1)")
    ap.add_argument("--port", type=int, default=8080)
    ap.add_argument("--veri", default="veri", help="folder holding durum.json")
    ap.add_argument("--log", action="store_true", help="print each request")
    a = ap.parse_args()
    LOG = a.log
    os.makedirs(a.veri, exist_ok=True)
    DOSYA = os.path.join(a.veri, "durum.json")
    if os.path.exists(DOSYA):
        with open(DOSYA, encoding="utf-8") as f:
            DURUM = json.load(f)
    else:
        DURUM = tohum()
        kaydet()
    sunucu = ThreadingHTTPServer(("127.0.0.1", a.port), Isleyici)
    print("sunucu: http://127.0.0.1:%d (durum: %s)" % (sunucu.server_address[1], DOSYA), flush=True)
    try:
        sunucu.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
