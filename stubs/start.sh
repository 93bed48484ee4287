#!/usr/bin/env bash
# start.sh — imza'nın yerine geçen ortamı kurar ve başlatır (SQL Server, Medula ve e-imza kartı yerine):
#  1. makinenin Debian PostgreSQL kümesini başlatır, imza/imza (superuser) rolünü yoksa açar,
#     KLINIK veritabanını (UTF-8) silip yeniden kurar ve db/*.sql dosyalarını sırayla yükler;
#  2. SQLISLEM.RegOkuServer'ın okuduğu Mono kayıt değerlerini yazar
#     (HKCU Software\NOKTA\NOKTA: servername = 127.0.0.1, tip = D);
#  3. örnek doktorun kartını ($HOME/.edoc/kart.p12, PIN 1234) yoksa yapar;
#  4. stubs/SqlServer (TDS, 127.0.0.1:1433 → PostgreSQL) ile stubs/Medula (SOAP, 127.0.0.1:8090) derler,
#     çalışan eski kopyalarını durdurur, arka planda başlatır (pid ve log: stubs/run/) ve bağlantı kabul
#     edene dek bekler. Kaç kez çalıştırılsa da aynı sonucu verir.
set -euo pipefail

STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
KOK="$(dirname "$STUBS")"
RUN="$STUBS/run"
mkdir -p "$RUN"
export DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1 PGCLIENTENCODING=UTF8

hata() { echo "start.sh: HATA: $*" >&2; exit 1; }
postgres_olarak() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }
yetkili() { if [ "$(id -u)" = 0 ]; then "$@"; else sudo "$@"; fi; }
port_acik() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# --- çalışan stand-in'leri durdur (yalnız kendi pid dosyalarımızdakileri) ---
durdur() {
    local ad=$1 pidf="$RUN/$1.pid" pid
    [ -f "$pidf" ] || return 0
    pid=$(cat "$pidf")
    if [ -n "$pid" ] && kill -0 "$pid" 2>/dev/null && grep -qa "$ad.dll" "/proc/$pid/cmdline" 2>/dev/null; then
        kill "$pid"
        for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
        kill -0 "$pid" 2>/dev/null && kill -9 "$pid"
        echo "durduruldu: $ad ($pid)"
    fi
    rm -f "$pidf"
}
durdur SqlServer
durdur Medula

# --- 1. PostgreSQL ---
read -r PGSURUM PGKUME PGPORT PGDURUM < <(pg_lsclusters -h | awk 'NR==1 {print $1, $2, $3, $4}') ||
    hata "PostgreSQL kümesi yok (pg_lsclusters boş)"
if [ "$PGDURUM" != online ]; then
    # durdurulmadan öldürülen sunucunun soket kilidi kalır; içindeki pid başka bir sürece geçmişse sunucu başlamaz
    kilit="/var/run/postgresql/.s.PGSQL.$PGPORT.lock"
    if [ -f "$kilit" ] && [ "$(cat "/proc/$(head -n 1 "$kilit")/comm" 2>/dev/null)" != postgres ]; then
        yetkili rm -f "$kilit"
    fi
    yetkili pg_ctlcluster "$PGSURUM" "$PGKUME" start
fi
for _ in $(seq 30); do pg_isready -q -h 127.0.0.1 -p "$PGPORT" && break; sleep 1; done
pg_isready -q -h 127.0.0.1 -p "$PGPORT" || hata "PostgreSQL $PGSURUM/$PGKUME 127.0.0.1:$PGPORT'ta cevap vermiyor"

psql_pg() { postgres_olarak env PGOPTIONS='-c client_min_messages=warning' psql -X -q -v ON_ERROR_STOP=1 -p "$PGPORT" -d postgres "$@"; }
if [ -z "$(psql_pg -tAc "select 1 from pg_roles where rolname = 'imza'")" ]; then
    psql_pg -c "create role imza login superuser password 'imza'"
else
    psql_pg -c "alter role imza login superuser password 'imza'"
fi
YEREL=C
locale -a 2>/dev/null | grep -qix 'c.utf-\?8' && YEREL=C.UTF-8
psql_pg -c 'drop database if exists "KLINIK" with (force)'
psql_pg -c "create database \"KLINIK\" owner imza template template0 encoding 'UTF8' lc_collate '$YEREL' lc_ctype '$YEREL'"
for f in "$KOK"/db/*.sql; do
    PGPASSWORD=imza psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PGPORT" -U imza -d KLINIK -f "$f" >/dev/null ||
        hata "$f yüklenemedi"
done
echo "KLINIK yüklendi (PostgreSQL $PGSURUM/$PGKUME, port $PGPORT)"

# --- 2. Mono kayıt değerleri ---
csharp -e 'var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\NOKTA\NOKTA");
k.SetValue("servername", "127.0.0.1"); k.SetValue("tip", "D"); k.Close();' ||
    hata "Mono kayıt değerleri yazılamadı"

# --- 3. kart (EdocLib yerine): örnek doktor D1, PIN 1234 ---
KART="$HOME/.edoc/kart.p12"
if [ ! -s "$KART" ]; then
    mkdir -p "$HOME/.edoc"
    gecici=$(mktemp -d)
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -utf8 -subj "/CN=Ayşe Yılmaz/serialNumber=11111111110" \
        -keyout "$gecici/anahtar.pem" -out "$gecici/sertifika.pem" 2>/dev/null
    openssl pkcs12 -export -legacy -inkey "$gecici/anahtar.pem" -in "$gecici/sertifika.pem" -passout pass:1234 \
        -out "$KART" 2>/dev/null ||
    openssl pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 \
        -inkey "$gecici/anahtar.pem" -in "$gecici/sertifika.pem" -passout pass:1234 -out "$KART"
    rm -rf "$gecici"
    chmod 600 "$KART"
    csharp -e 'print(new System.Security.Cryptography.X509Certificates.X509Certificate2(System.IO.File.ReadAllBytes(
        System.Environment.GetEnvironmentVariable("HOME") + "/.edoc/kart.p12"), "1234",
        System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable).HasPrivateKey);' | grep -qx True ||
        { rm -f "$KART"; hata "Mono kartı ($KART) açamıyor"; }
    echo "kart yapıldı: $KART"
fi

# --- 4. stand-in'ler: derle, başlat, bekle ---
BEKLENEN=()
baslat() {
    local ad=$1 port=$2; shift 2
    local proje="$STUBS/$ad" dll="$STUBS/$ad/bin/Release/net10.0/$ad.dll"
    if ! compgen -G "$proje/*.csproj" >/dev/null; then
        echo "start.sh: UYARI: $proje/*.csproj yok; $ad başlatılmadı (127.0.0.1:$port boş kalır)" >&2
        return 0
    fi
    dotnet build -c Release -v q -nologo "$proje" >"$RUN/$ad.build.log" 2>&1 ||
        { tail -n 30 "$RUN/$ad.build.log" >&2; hata "$ad derlenemedi (log: $RUN/$ad.build.log)"; }
    port_acik "$port" && hata "127.0.0.1:$port başka bir süreçte açık; $ad başlatılamaz"
    cd "$KOK"
    env "$@" setsid nohup dotnet "$dll" >"$RUN/$ad.log" 2>&1 </dev/null &
    echo $! >"$RUN/$ad.pid"
    BEKLENEN+=("$ad:$port")
}
baslat SqlServer 1433 TDS_LOGIN='<user>' TDS_PASSWORD='<password>' \
    PG_BAGLANTI="Host=127.0.0.1;Port=$PGPORT;Username=imza;Password=imza"
baslat Medula 8090

for ap in "${BEKLENEN[@]}"; do
    ad=${ap%%:*} port=${ap##*:} pid=$(cat "$RUN/$ad.pid")
    for _ in $(seq 120); do
        port_acik "$port" && break
        kill -0 "$pid" 2>/dev/null || break
        sleep 0.5
    done
    if ! port_acik "$port"; then
        tail -n 30 "$RUN/$ad.log" >&2
        hata "$ad 127.0.0.1:$port'ta bağlantı kabul etmiyor (log: $RUN/$ad.log)"
    fi
    echo "$ad hazır: 127.0.0.1:$port (pid $pid, log $RUN/$ad.log)"
done
