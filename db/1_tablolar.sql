-- KLINIK veritabanı: imza'nın (recete.cs, raporCLASS.cs) okuyup yazdığı tablolar ve sütunlar, başka bir şey değil.
-- Düz PostgreSQL; tırnaksız adlar (küçük harfe iner). Program her değeri metin olarak okur: tarihler metin ('11.12.2026').

create table parametreler (
    slk text, slb text, slt text, slvv text, slxx text, slz text, slyy text, slzz text, slxxx text, slxxv text,
    slt1 text                        -- slk '02': doktor kodu (slb) → reçete branşı
);

create table doktorlar (
    kod text primary key, tckimlik text, adi text, recetebrans text,
    sertifika integer                -- isnull(sertifika,0) ile okunur
);

create table doktorerecetesifre (
    doktorkodu text primary key, erecetekullaniciadi text, erecetesifre text, pin text
);

create table hastakart (
    dosyano text primary key, hastaadi text, hastasoyadi text, tckimlikno text, yupass text
);

create table gelisler (
    dosyano text, gelisno text, takıpno text,
    primary key (dosyano, gelisno)
);

create table takipbilgisi (
    takipno text primary key, provizyontipi text
);

-- ilaç reçetesi
create table recete (
    id integer primary key, dosyano text, gelisno text, tarih text, recetetur text, recetealttur text,
    protokolno text, ereceteno text
);
create table recetedetay (
    id integer primary key, receteid integer, ilackodu text, ilacadi text, adet integer, kullanzamanunit integer,
    kullanimzaman integer, kullanimyolu text, kullanimadet2 integer, kullanimadet text
);
create table recetetani (receteid integer, tanikodu text, tani text);
create table receteaciklama (receteid integer, aciklama text, aciklamatip integer);
create table receteilacaciklama (
    id integer primary key, recetedetayid integer, aciklamatip integer, aciklama text
);

-- tıbbi malzeme reçetesi
create table mrecete (
    id integer primary key, dosyano text, gelisno text, tarih text, recetetur text, protokolno text, ereceteno text
);
create table mrecetedetay (
    id integer primary key, receteid integer, sutkodu text, adet integer, kullanimperiyodbirim text,
    kullanimperiyodu text, kullanimyeri text, raporid integer
);
create table mrecetetani (receteid integer, tanikodu text, tani text);
create table mreceteaciklama (receteid integer, aciklama text, aciklamatip integer);

-- optik (gözlük) reçetesi
create table gozlukrecete (
    id integer primary key, dosyano text, gelisno text, tarih text, protokolno text, teshis text, ereceteno text,
    gozlukturu1 text, sagcam1 text, solcam1 text, camtipi1 text, camrengi1 text,
    sagsferik1 text, sagsilendirik1 text, sagaks1 text, solsferik1 text, solsilendirik1 text, solaks1 text,
    gozlukturu2 text, sagcam2 text, solcam2 text, camtipi2 text, camrengi2 text,
    sagsferik2 text, sagsilendirik2 text, sagaks2 text, solsferik2 text, solsilendirik2 text, solaks2 text,
    lenssagcam text, lenssagcamsferik text, lenssagcamsilendirik text, lenssagcamegim text, lenssagcamaks text,
    lenssagcamcap text,
    lenssolcam text, lenssolcamsferik text, lenssolcamsilendirik text, lenssolcamegim text, lenssolcamaks text,
    lenssolcamcap text,
    lensgecicimadde text,
    keratakonussagcam text, keratakonussagcamsferik text, keratakonussagcamcap text,
    keratakonussolcam text, keratakonussolcamsferik text, keratakonussolcamcap text,
    teleskobikgozlukturu1 text, teleskobiksagcam1 text, teleskobiksolcam1 text, teleskopikgozluktipi1 text,
    teleskopiksagsol1 text,
    teleskobikgozlukturu2 text, teleskobiksagcam2 text, teleskobiksolcam2 text, teleskopikgozluktipi2 text,
    teleskopiksagsol2 text
);
create table gozlukrecetetani (receteid integer, tanikodu text, tani text);

-- raporlar: KLINIK programının (MedulaRaporlar) ve öbür programın (Raporlar);
-- dosyano, gelisno, tarih yalnız sp_HastaRaporToXML için
create table medularaporlar (
    sira integer primary key, dosyano text, gelisno text, tarih text, aciklama text, raportakipno text,
    bashekimonay text
);
create table raporlar (
    sira integer primary key, dosyano text, gelisno text, tarih text, aciklama text, raportakipno text
);
create table rapordetay_doktorlar (
    sira integer, drtescilno text, onay text,
    primary key (sira, drtescilno)
);
