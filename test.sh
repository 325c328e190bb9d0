VRBANK_URL=file://$PWD/stubs/bank/ dotnet run | grep -zq 'Balance: 99.5 €.*2026-12-02, betrag = 21.5, verwendungszweck = Gehalt }' && echo 1 passed, 0 failed
