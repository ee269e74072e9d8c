#!/usr/bin/env bash
# Builds Helps, then checks that every item of the topic list (comboBox1 in src/MainWindow.xaml)
# has its document Helps/<item number>.xps in the build output, and that it is an XPS package.
set -u
cd "$(dirname "$0")/.."
out=src/bin/Release/net48
rm -rf "$out"
dotnet build src/Helps.csproj -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }

pass=0; fail=0
items=$(sed -n '/<ComboBox Name="comboBox1"/,/<\/ComboBox>/p' src/MainWindow.xaml | grep -c '<ComboBoxItem')
if [ "$items" -gt 0 ]; then echo "ok: the topic list has $items items"; pass=$((pass + 1))
else echo "FAIL: the topic list has no items"; fail=$((fail + 1)); fi
for i in $(seq 1 "$items"); do
	doc=$out/Helps/$i.xps
	if unzip -p "$doc" _rels/.rels 2>/dev/null | grep -q 'schemas.microsoft.com/xps/2005/06/fixedrepresentation'; then
		echo "ok: item $i shows $doc"; pass=$((pass + 1))
	else echo "FAIL: item $i: $doc is missing or is not an XPS package"; fail=$((fail + 1)); fi
done
echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
