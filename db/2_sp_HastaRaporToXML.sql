-- sp_HastaRaporToXML: raporun imzalanacak XML'i (bildirimsiz; program başına <?xml … windows-1254?> ekler).
-- SQL Server'daki "exec sp_HastaRaporToXML '1'" çağrısı, TDS yerine geçen program üzerinden
-- "select * from sp_HastaRaporToXML('1')" olur. Rapor önce MedulaRaporlar'da (sira = id), yoksa Raporlar'da aranır.
-- xmlelement metin değerlerini XML'e uygun kaçırır (&, <, >); NULL değer boş öğe (<takipNo/>) olur.
create or replace function sp_HastaRaporToXML(id text) returns text language plpgsql as $$
declare
    r record;
begin
    select m.sira, m.dosyano, m.gelisno, m.tarih, m.aciklama into r
      from medularaporlar m where m.sira::text = trim($1);
    if not found then
        select o.sira, o.dosyano, o.gelisno, o.tarih, o.aciklama into r
          from raporlar o where o.sira::text = trim($1);
        if not found then
            raise exception '% sıra numaralı rapor bulunamadı', $1;
        end if;
    end if;
    return xmlelement(name "eraporBilgisi",
        xmlelement(name "tesisKodu", (select p.slb from parametreler p where p.slk = '99' limit 1)),
        xmlelement(name "doktorTcKimlikNo",
            (select d.tckimlik from rapordetay_doktorlar rd join doktorlar d on d.kod = rd.drtescilno
              where rd.sira = r.sira order by rd.drtescilno limit 1)),
        xmlelement(name "raporTarihi", r.tarih),
        xmlelement(name "takipNo",
            (select g.takıpno from gelisler g where g.dosyano = r.dosyano and g.gelisno = r.gelisno)),
        xmlelement(name "tcKimlikNo",
            (select coalesce(nullif(nullif(k.yupass, ''), '0'), k.tckimlikno) from hastakart k
              where k.dosyano = r.dosyano)),
        xmlelement(name "aciklama", r.aciklama)
    )::text;
end
$$;
