#!/usr/bin/env bash
# Installs what is missing, starts the database (db/start.sh) and builds; then
# `bash run.sh test` runs the tests and `bash run.sh start` opens the program.
set -euo pipefail
cd "$(dirname "$0")"
missing=""
for package in mono-complete mariadb-server xvfb xauth; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
bash db/start.sh
export LANG=en_US.UTF-8 MONO_IOMAP=all
case "${1:-}" in
    test)
        xvfb-run -a dotnet test tests
        ;;
    start)
        dotnet build src
        # PdfCoa reads C:\CoaSigs\, which Mono opens as ./C:/CoaSigs/ with MONO_IOMAP=all.
        mkdir -p C:
        ln -sfn ../stubs/CoaSigs C:/CoaSigs
        if [ -n "${DISPLAY:-}" ]; then
            mono src/bin/Debug/net48/RaldaRen.exe
        else
            xvfb-run -a mono src/bin/Debug/net48/RaldaRen.exe
        fi
        ;;
    *)
        echo "usage: bash run.sh test|start" >&2
        exit 2
        ;;
esac
