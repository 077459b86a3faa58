#!/usr/bin/env bash
# The job's test: the example host must render the title given in the settings.
set -e
dotnet build example
set -m
dotnet run --project example --no-build --urls http://127.0.0.1:5123 &
trap "kill -- -$!" EXIT
curl -s --retry 30 --retry-connrefused --retry-delay 1 -G http://127.0.0.1:5123/ \
    --data-urlencode 'moduleViewModel={"Title":"Bonds & Funds"}' | grep 'Bonds &amp; Funds'
