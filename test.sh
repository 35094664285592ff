#!/usr/bin/env bash
# Compila tudo para bin/ (a pasta de instalação) e corre os testes xunit com mono dentro do Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ActualizacoesClient.sln
MONO_IOMAP=all xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/ActualizacoesClient.Tests.dll -noshadow
