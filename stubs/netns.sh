#!/usr/bin/env bash
# Makes the private test network for the device stand-in (idempotent, needs root):
# network namespace fenbevex-app (where FenbeVex runs, 10.20.1.1/16 on veth-app) and
# fenbevex-dev (where DeviceStub runs, 10.20.1.2/16 on veth-dev, and 10.20.0.254/24 on its
# loopback, which makes every 10.20.0.x address local to the devices' side), joined by a veth pair.
# Nothing is sent on this machine's real interfaces.
set -e
for ns in fenbevex-app fenbevex-dev; do
  ip netns list | grep -qw "$ns" || ip netns add "$ns"
  ip -n "$ns" link set lo up
done
ip -n fenbevex-app link show veth-app >/dev/null 2>&1 ||
  ip link add veth-app netns fenbevex-app type veth peer name veth-dev netns fenbevex-dev
ip -n fenbevex-app addr replace 10.20.1.1/16 dev veth-app
ip -n fenbevex-dev addr replace 10.20.1.2/16 dev veth-dev
ip -n fenbevex-dev addr replace 10.20.0.254/24 dev lo
ip -n fenbevex-app link set veth-app up
ip -n fenbevex-dev link set veth-dev up
