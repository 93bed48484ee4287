-- Örnek veri (testler bu değerlere dayanır): bir tesis, bir doktor, iki hasta, reçeteler ve iki rapor.

insert into parametreler (slk, slb, slt1) values
    ('99', '1234567', null),          -- tesis kodu
    ('02', 'D1', '1100');             -- doktor D1'in reçete branşı

insert into doktorlar (kod, tckimlik, adi, recetebrans, sertifika) values
    ('D1', '11111111110', 'Ayşe Yılmaz', '1100', null);

insert into doktorerecetesifre (doktorkodu, erecetekullaniciadi, erecetesifre, pin) values
    ('D1', '11111111110', 'medula123', '1234');

insert into hastakart (dosyano, hastaadi, hastasoyadi, tckimlikno, yupass) values
    ('1001', 'Mehmet', 'Öztürk', '22222222220', null),
    ('1002', 'John', 'Smith', '0', '99888777666');   -- yabancı hasta: yupass numarası

insert into gelisler (dosyano, gelisno, takıpno) values
    ('1001', '1', 'T1001'),
    ('1002', '1', 'T1002');

insert into takipbilgisi (takipno, provizyontipi) values
    ('T1001', 'N'),
    ('T1002', 'I');

-- ilaç reçeteleri
insert into recete (id, dosyano, gelisno, tarih, recetetur, recetealttur, protokolno, ereceteno) values
    (1, '1001', '1', '11.12.2026', '1-Normal', '1', 'P100', null),
    (2, '1002', '1', '11.12.2026', '1-Normal', '1', 'P101', null);

insert into recetedetay (id, receteid, ilackodu, ilacadi, adet, kullanzamanunit, kullanimzaman, kullanimyolu,
                         kullanimadet2, kullanimadet) values
    (1, 1, '8699536090115', 'PAROL 500 MG TABLET', 1, 3, 1, '1 - Ağızdan', 3, '1'),
    (2, 1, '8699522093218', 'AUGMENTIN BID 1000 MG', 1, 3, 1, '1', 2, '0.5'),
    (3, 2, '8699536090115', 'PAROL 500 MG TABLET', 2, 3, 1, '1 - Ağızdan', 2, '1');

insert into recetetani (receteid, tanikodu, tani) values
    (1, 'J06.9', 'Akut üst solunum yolu enfeksiyonu'),
    (1, 'R50.9', 'Ateş'),
    (2, 'R50.9', 'Ateş');

insert into receteaciklama (receteid, aciklama, aciklamatip) values
    (1, 'Hasta 3 gün sonra kontrole gelecek', 1);

insert into receteilacaciklama (id, recetedetayid, aciklamatip, aciklama) values
    (1, 1, 1, 'Tok karnına');

-- tıbbi malzeme reçetesi
insert into mrecete (id, dosyano, gelisno, tarih, recetetur, protokolno, ereceteno) values
    (1, '1001', '1', '11.12.2026', '1-Normal', 'P102', null);

insert into mrecetedetay (id, receteid, sutkodu, adet, kullanimperiyodbirim, kullanimperiyodu, kullanimyeri,
                          raporid) values
    (1, 1, 'SGKFRX', 2, '3', '1', 'Evde', 1);

insert into mrecetetani (receteid, tanikodu, tani) values
    (1, 'E11.9', 'Tip 2 diabetes mellitus');

insert into mreceteaciklama (receteid, aciklama, aciklamatip) values
    (1, 'Günde bir kez kullanılacak', 1);

-- optik reçete (doldurulmayan optik değerler NULL)
insert into gozlukrecete (id, dosyano, gelisno, tarih, protokolno, teshis, ereceteno,
                          gozlukturu1, sagcam1, solcam1, camtipi1, camrengi1,
                          sagsferik1, sagsilendirik1, sagaks1, solsferik1, solsilendirik1, solaks1) values
    (1, '1001', '1', '11.12.2026', 'P103', 'Miyopi', null,
     '1', '1', '1', '1', '1',
     '-1.25', '-0.50', '90', '-1.00', '-0.25', '85');

insert into gozlukrecetetani (receteid, tanikodu, tani) values
    (1, 'H52.1', 'Miyopi');

-- raporlar: 1 KLINIK programının (MedulaRaporlar), 2 öbür programın (Raporlar)
insert into medularaporlar (sira, dosyano, gelisno, tarih, aciklama, raportakipno, bashekimonay) values
    (1, '1001', '1', '11.12.2026', 'Kontrol & takip', null, null);

insert into raporlar (sira, dosyano, gelisno, tarih, aciklama, raportakipno) values
    (2, '1001', '1', '11.12.2026', 'İlaç kullanımı & diyet önerildi', null);

insert into rapordetay_doktorlar (sira, drtescilno, onay) values
    (1, 'D1', null),
    (2, 'D1', null);
