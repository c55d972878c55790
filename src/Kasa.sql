-- Baza modułu Kasa (SQLite). Tworzona przy pierwszym uruchomieniu, gdy brak pliku bazy.

CREATE TABLE teksty (tekst_id INTEGER PRIMARY KEY, tekst TEXT NOT NULL);

CREATE TABLE filie (filia_id INTEGER PRIMARY KEY, nazwa TEXT, kod TEXT, miasto TEXT, ulica TEXT, nip TEXT,
    telefon TEXT, email TEXT, fax TEXT, kasa_id INTEGER NOT NULL, kasy_stanowiskowe INTEGER NOT NULL DEFAULT 0);

CREATE TABLE uzytkownicy (uzyt_id INTEGER PRIMARY KEY, nazwisko_imie TEXT NOT NULL, zalogowany INTEGER NOT NULL DEFAULT 0);

CREATE TABLE prawa (uzyt_id INTEGER NOT NULL, kod TEXT NOT NULL, PRIMARY KEY (uzyt_id, kod));

CREATE TABLE kontrahenci (kon_id INTEGER PRIMARY KEY, kon_skrot TEXT NOT NULL, nip TEXT);

CREATE TABLE raporty_kasowe (rap_id INTEGER PRIMARY KEY, rap_numer TEXT NOT NULL, nr_kasy INTEGER NOT NULL,
    stan TEXT NOT NULL, rap_data_otw DATETIME NOT NULL, rap_data_zam DATETIME,
    wart_otwarcia DECIMAL NOT NULL DEFAULT 0, wart_zamkniecia DECIMAL);

CREATE TABLE kasy_wew (kasawew_id INTEGER PRIMARY KEY, filia_id INTEGER NOT NULL, nazwa TEXT NOT NULL, kasa_pcid TEXT);

CREATE TABLE raporty_kasowe_wew (rapwew_id INTEGER PRIMARY KEY, rapgl_id INTEGER NOT NULL, kasawew_id INTEGER NOT NULL,
    uzyt_id INTEGER NOT NULL, poprzedni_rapwew_id INTEGER NOT NULL DEFAULT 0, status TEXT NOT NULL,
    data_otw DATETIME NOT NULL, data_zam DATETIME, wart_otwarcia DECIMAL NOT NULL DEFAULT 0, wart_zamkniecia DECIMAL);

CREATE TABLE protokoly_raportowe (prot_id INTEGER PRIMARY KEY, rapwew_id_poprzedni INTEGER NOT NULL, rapwew_id INTEGER NOT NULL,
    wartosc_stwierdzona DECIMAL NOT NULL, data DATETIME NOT NULL);

CREATE TABLE dokumenty_kasowe (dok_id INTEGER PRIMARY KEY, rap_id INTEGER NOT NULL, rapwew_id INTEGER NOT NULL DEFAULT 0,
    kasawew_id INTEGER NOT NULL DEFAULT 0, rodzaj TEXT NOT NULL, status TEXT NOT NULL DEFAULT 'W', dok_numer TEXT NOT NULL,
    dok_data_wyst DATETIME NOT NULL, kon_id INTEGER, dok_opis TEXT, wartosc DECIMAL NOT NULL DEFAULT 0,
    uzyt_id INTEGER NOT NULL, uwagi TEXT, rozliczenie_zbiorcze INTEGER NOT NULL DEFAULT 0);

CREATE TABLE pozycje_dokumentu_kasowego (poz_id INTEGER PRIMARY KEY, dok_id INTEGER NOT NULL, opis TEXT, wartosc DECIMAL NOT NULL DEFAULT 0);

CREATE TABLE dokumenty (dok_id INTEGER PRIMARY KEY, rodzaj TEXT NOT NULL, numer TEXT NOT NULL, data DATETIME NOT NULL,
    kon_id INTEGER, wartosc DECIMAL NOT NULL DEFAULT 0);

INSERT INTO filie (filia_id, nazwa, kod, miasto, ulica, nip, telefon, email, fax, kasa_id, kasy_stanowiskowe)
    VALUES (1, 'Filia 1', '', '', '', '', '', '', '', 1, 0);

INSERT INTO uzytkownicy (uzyt_id, nazwisko_imie, zalogowany) VALUES (1, 'Administrator', 0);

INSERT INTO prawa (uzyt_id, kod) VALUES (1, 'KRZ'), (1, 'KRH'), (1, 'KRE'), (1, 'KDP'), (1, 'KDD'), (1, 'KDE'), (1, 'KDU'), (1, 'KPK'), (1, 'KWW');

INSERT INTO teksty (tekst_id, tekst) VALUES
    (107, 'Kontrahent'),
    (110, 'Wybierz'),
    (187, 'Data wystawienia'),
    (229, 'Numer'),
    (572, 'Kasa'),
    (573, 'Za co'),
    (574, 'Kwota wpłaty'),
    (575, 'Wystawił'),
    (576, 'Kwota wypłaty'),
    (577, 'Numer raportu'),
    (578, 'Data otwarcia'),
    (579, 'Data zamknięcia'),
    (580, 'Stan otwarcia'),
    (581, 'Stan zamknięcia'),
    (582, 'Brak otwartego raportu kasowego. Czy utworzyć nowy raport?'),
    (583, 'Raport kasowy jest otwarty. Czy zamknąć go przed utworzeniem nowego?'),
    (584, 'Brak otwartego raportu kasowego.'),
    (585, 'Brak otwartego raportu kasowego. Czy utworzyć nowy raport?'),
    (586, 'Czy na pewno usunąć dokument {0}?'),
    (594, 'Nie udało się wydrukować dokumentu.'),
    (698, 'Czy wydrukować dokument '),
    (750, 'Zamknij'),
    (2118, 'Rozliczenie zbiorcze');
