-- Stand-in for the remote maintenance service's XMPP server: Debian's prosody, plain TCP on
-- 127.0.0.1:15222, run by stubs/rms/service.sh from the repository root as the current user, with its
-- accounts, pid and log under .run/prosody. The test account is drtool@localhost, password xmpp-secret.
run_as_root = true
pidfile = "prosody.pid" -- under data_path
data_path = ".run/prosody"
log = { info = ".run/prosody/prosody.log" }
interfaces = { "127.0.0.1" }
c2s_ports = { 15222 }
c2s_direct_tls_ports = { }
s2s_ports = { }
modules_enabled = { "saslauth", "roster", "disco", "posix" }
modules_disabled = { "s2s" }
authentication = "internal_plain"
c2s_require_encryption = false
allow_unencrypted_plain_auth = true

VirtualHost "localhost"
