#!/bin/bash
# Builds the TelneVia desktop tool and starts it under Xvfb on this machine.
# The tool uses the libraries of the site's build (site/bin/Web.dll): build web/Web.csproj first.
# Usage: TelneVia/run.sh [ARGS...]   (ARGS go to the tool, e.g. r3 to run only the greeting mails)
# Settings come from TelneVia/App.config (built into bin/TelneVia.exe.config): the database stand-in (providerName
# SqlStandIn, each command logged to /tmp/telnevia-sql.log) and mail written as .eml files into /tmp/telnevia-mail.
# The build is copied to a run folder (TELNEVIA_RUN_DIR, default /tmp/telnevia-run) and started from there, because the
# tool writes its day logs (ErrorInfo/UtilityLog) and reads its greeting images (AdminDataFiles/TelneViaImage) in the
# folder above its own.
set -e
cd "$(dirname "$0")"
dotnet build TelneVia.csproj -nologo -v q -clp:NoSummary
RUN=${TELNEVIA_RUN_DIR:-/tmp/telnevia-run}
mkdir -p "$RUN/bin" /tmp/telnevia-mail
cp -r bin/. "$RUN/bin/"
exec xvfb-run -a -s "-screen 0 1024x768x24" mono "$RUN/bin/TelneVia.exe" "$@"
