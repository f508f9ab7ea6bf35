#!/usr/bin/env bash
# Stand-in for Stripe (see Program.cs here): runs the command given with the stand-in up and
# HTTPS_PROXY and SSL_CERT_FILE pointing the command's Stripe.net calls at it. Build first: with the
# proxy set, the command reaches no package registry. STRIPE_STAND_IN_PORT sets the proxy port.
set -u
here=$(cd "$(dirname "$0")" && pwd)
port=${STRIPE_STAND_IN_PORT:-12111}
dir=$(mktemp -d)
dotnet "$here/bin/Debug/net10.0/StripeStandIn.dll" --ProxyPort "$port" --CertFile "$dir/stripe.pem" --Logging:LogLevel:Default=Warning &
standin=$!
for _ in $(seq 120); do [ -s "$dir/stripe.pem" ] || ! kill -0 $standin 2>/dev/null && break; sleep 0.5; done
[ -s "$dir/stripe.pem" ] || { echo "the Stripe stand-in did not start" >&2; exit 1; }
HTTPS_PROXY=http://127.0.0.1:$port SSL_CERT_FILE="$dir/stripe.pem" "$@"
rc=$?
kill $standin
rm -rf "$dir"
exit $rc
