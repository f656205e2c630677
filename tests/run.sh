# Builds the program, starts it under Mono and Xvfb with two arguments and checks the engine's line.
dotnet build src -v q -nologo >&2 || exit 1
out=$(xvfb-run -a mono src/bin/Debug/net48/AirwayScore.exe first second)
if [[ $out == *"first second"* ]]; then echo "1 passed, 0 failed"; else echo "$out"; echo "0 passed, 1 failed"; exit 1; fi
