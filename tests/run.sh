#!/usr/bin/env bash
# Startet die Seite mit start.sh und prüft ihre Aufgaben mit curl wie ein Browser.
cd "$(dirname "$0")/.." || exit 1
base=http://127.0.0.1:8080
login=/WAP-Akademie_Cookies/webform2.aspx
tmp=$(mktemp -d)
jar=$tmp/jar page=$tmp/page url=
pass=0 fail=0

setsid ./start.sh > "$tmp/start.log" 2>&1 &
site=$!
trap 'kill -- -$site 2>/dev/null; rm -rf "$tmp"' EXIT
for i in $(seq 180); do
  curl -sf -o /dev/null --max-time 60 "$base$login" && break
  sleep 1
done

field() { grep -o "id=\"$1\" value=\"[^\"]*\"" "$page" | cut -d'"' -f4; }
# Ruft die Seite $1 auf, mit den weiteren curl-Argumenten, und folgt Weiterleitungen.
get() {
  url=$(curl -s -L -b "$jar" -c "$jar" -w '%{url_effective}' -o "$page" "${@:2}" "$base$1")
  url=${url#$base}
}
# Sendet das Formular der aktuellen Seite zurück, mit den Feldern in "$@".
post() {
  get "${ziel:-$url}" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
    --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" "$@"
}
has() { grep -q -- "$1" "$page"; }
count() { grep -o -- "$1" "$page" | wc -l; }
check() {
  local name=$1; shift
  if "$@"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $name"; fi
}

# Aufgabe 1: Anmelden
get $login
check "Erster Besuch: Gruß mit der aktuellen Zeit" has 'Aktuelle Zeit: <span id="AktuelleZeit">[0-9/]* [0-9:]*<'

post -d Name=demo -d Kennwort= -d Anmelden=Anmelden
check "Leeres Kennwort: Zusammenfassung nennt das Kennwort, nicht den Namen" \
  eval 'has "Bitte geben Sie Ihr Kennwort ein." && ! has "Bitte geben Sie Ihren Namen ein."'
check "Leeres Kennwort: nur dessen Beschriftung rot" \
  eval 'has "id=\"L_Kennwort\" style=\"color:Red;\"" && has "id=\"L_Name\" style=\"color:Black;\""'
check "Rücksendung: Gruß verborgen" eval '! has "id=\"P_Gruss\""'

post -d Name=demo -d Kennwort=falsch -d Anmelden=Anmelden
check "Falsches Kennwort: Zusammenfassung sagt es, Beschriftungen schwarz" \
  eval 'has "Name oder Kennwort ist falsch." && [ $(count "color:Black;") = 2 ] && [ "$url" = $login ]'

post -d Name=demo -d Kennwort=PASSWORD_PLACEHOLDER -d Anmelden=Anmelden
check "Anmelden per Schaltfläche führt ins Hauptmenü mit Namen" \
  eval '[ "$url" = /ix2/04_DataGrid_01/hauptmenu.aspx ] && has "id=\"Benutzer\">demo<"'

rm -f "$jar"
get /ix2/04_DataGrid_01/hauptmenu.aspx
check "Hauptmenü ohne Anmeldung führt zur Anmeldeseite" [ "$url" = $login ]

get $login
post -d Name=demo -d Kennwort=PASSWORD_PLACEHOLDER -d __EVENTTARGET=Anmelden2 -d __EVENTARGUMENT=
check "Anmelden per Link führt ins Hauptmenü mit Namen" \
  eval '[ "$url" = /ix2/04_DataGrid_01/hauptmenu.aspx ] && has "id=\"Benutzer\">demo<"'

# Aufgabe 2 und 3: vom Hauptmenü zur Bücherliste
ziel=/ix2/04_DataGrid_01/$(grep -o '&quot;[^&]*\.aspx&quot;' "$page" | sed 's/&quot;//g') \
  post --data-urlencode "__PREVIOUSPAGE=$(field __PREVIOUSPAGE)" --data-urlencode Button1=Bücherliste
check "Button1 des Hauptmenüs öffnet die Bücherliste" [ "$url" = /ix2/Controls/BuecherListe.aspx ]
check "Bücherliste: drei Bücher von Beispielmann in allen vier Tabellen" \
  eval '[ $(count "<td>ASP.NET mit C#</td>") = 4 ] && [ $(count "<td>Datenbanken mit ADO.NET</td>") = 4 ] && [ $(count "<td>Web Forms Praxis</td>") = 4 ]'
check "Bücherliste: keine anderen Bücher" eval '! has "XML und XSLT" && ! has "C# Grundkurs"'

# Aufgabe 4: ein Buch auswählen
post -d '__EVENTTARGET=Buchtabelle1$ctl02$ctl00' -d __EVENTARGUMENT=
check "Auswahl markiert genau die gewählte Zeile" \
  eval 'grep -A1 "background-color:Yellow" "$page" | grep -q "Datenbanken mit ADO.NET" && [ $(count "background-color:Yellow") = 1 ]'

echo "$pass passed, $fail failed"
[ "$fail" = 0 ] || { cat "$tmp/start.log"; false; }
