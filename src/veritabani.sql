CREATE TABLE gruplar (ids INTEGER PRIMARY KEY AUTOINCREMENT, id TEXT, numara TEXT, ad TEXT, soyad TEXT, aciklama TEXT, grupadi TEXT, dogum TEXT, evlilik TEXT, dsms TEXT, esms TEXT, kullanicino TEXT);
CREATE TABLE orjinator (Orginator TEXT, Durum TEXT, Aciklama TEXT, kullanicino TEXT);
CREATE TABLE sablonlar (sablonismi TEXT, sablon TEXT, kullanicino TEXT);
