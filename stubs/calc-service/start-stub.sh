# Sourced by test.sh and start.sh after the build: starts the calculation stand-in on a free loopback
# port, points VELVIRIO_API_URL and VELVIRIO_API_KEY at it, waits until it answers, and stops it by
# its process id when the calling script ends.
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
export VELVIRIO_API_URL="http://127.0.0.1:$port/api/"
export VELVIRIO_API_KEY="${VELVIRIO_API_KEY:-$(od -An -N8 -tx8 /dev/urandom | tr -d ' ')}"
dotnet stubs/calc-service/bin/Debug/net10.0/calc-service.dll --urls "http://127.0.0.1:$port" > calc-service.log 2>&1 &
stub_pid=$!
trap 'kill $stub_pid 2>/dev/null || true' EXIT
for _ in $(seq 1 100); do
    curl -sf "${VELVIRIO_API_URL}version" > /dev/null && break
    sleep 0.2
done
