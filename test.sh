#!/bin/sh
# Builds the tool and runs it as a user does on project files in a temp folder.
set -e
dotnet build -o out -v q --nologo >/dev/null
d=$(mktemp -d)
trap 'rm -rf $d' EXIT
f=$d/p.oxygene n=0
c='<Project><Name>p</Name></Project>'
echo "$c" >$f
t() { dotnet out/OxygenProjectFormat.dll $1 >$d/o; grep -q "$2" $d/o && eval "${3:-:}" || { echo "FAIL: $1"; cat $d/o; exit 1; }; n=$((n+1)); }
t '' Syntax
t "$f /x" Syntax
t "$d/no /msbuild" 'not found'
t "$f /msbuild" 'to MSBuild' "grep -q msbuild/2003 $f && grep -q Oxygene.targets $f && grep -qx '$c' $f.bak"
t "$f /msbuild" 'already MSBuild'
t "$f /classic" 'to classic' "grep -q '<Name>p' $f && ! grep -q -e xmlns -e Import $f"
t "$f /classic" 'already classic'
echo '<Project xmlns="http://schemas.microsoft.com/developer/msbuild/2003"><Import Project="a"/><Import Project="b"/></Project>' >$f
t "$f /classic" /lossy "grep -q Import $f"
t "$f /classic /lossy" 'to classic' "! grep -q Import $f"
echo "$n passed, 0 failed"
