#!/usr/bin/env python3
"""Stand-in watch for CallaTor: no Android device can be attached here, so this plays one.

It speaks adb's wire protocol on 127.0.0.1:PORT, so that the real adb reaches it with
`adb connect 127.0.0.1:PORT`. It offers no features, so adb uses the raw `shell:` service and
installs by `sync:` push. Its shell works on the watch's own state (screen, properties,
packages, input methods, files); every request it gets is printed as one line.

    python3 stubs/watch.py PORT
"""
import shlex
import socket
import struct
import sys
import threading

MAX_DATA = 256 * 1024
PROMPT = b"watch:/ $ "


class Watch:
    """The watch's state and its shell."""

    def __init__(self):
        self.lock = threading.Lock()
        self.props = {"ro.product.brand": "Huawei", "ro.product.model": "Kid Watch Stand-in",
                      "ro.product.name": "standin", "ro.product.device": "standin",
                      "ro.build.version.release": "8.1.0", "ro.build.version.sdk": "27"}
        self.density, self.size = None, None
        self.packages = {"com.android.settings": True}  # name: enabled
        self.kept = set()  # uninstalled with -k: their data stays
        self.imes = {"com.android.inputmethod.latin/.LatinIME": True,
                     "com.standin.pinyin/.PinyinIME": False}  # id: enabled
        self.secure = {"default_input_method": "com.android.inputmethod.latin/.LatinIME"}
        self.files = {}

    def run(self, line):
        """Runs one shell command line; returns its output."""
        lexer = shlex.shlex(line, posix=True, punctuation_chars="<>")
        lexer.whitespace_split = True
        try:
            words = list(lexer)
        except ValueError as error:
            return "/system/bin/sh: syntax error: %s\n" % error
        # Redirections such as adb's "</dev/null" are dropped with their target.
        args = [w for i, w in enumerate(words) if w[0] not in "<>" and (i == 0 or words[i - 1][0] not in "<>")]
        if not args:
            return ""
        handler = getattr(self, "cmd_" + args[0], None)
        if handler is None:
            return "/system/bin/sh: %s: not found\n" % args[0]
        with self.lock:
            return handler(args[1:])

    def cmd_wm(self, args):
        if args[:1] == ["density"]:
            if len(args) == 1:
                out = "Physical density: 320\n"
                return out + ("Override density: %s\n" % self.density if self.density else "")
            if args[1] != "reset" and not args[1].isdigit():
                return "Error: wrong density\n"
            self.density = None if args[1] == "reset" else args[1]
            return ""
        if args[:1] == ["size"]:
            if len(args) == 1:
                out = "Physical size: 320x360\n"
                return out + ("Override size: %s\n" % self.size if self.size else "")
            width, _, height = args[1].partition("x")
            if args[1] != "reset" and not (width.isdigit() and height.isdigit()):
                return "Error: bad size %s\n" % args[1]
            self.size = None if args[1] == "reset" else args[1]
            return ""
        return "usage: wm [size|density] [reset|VALUE]\n"

    def cmd_getprop(self, args):
        if not args:
            return "".join("[%s]: [%s]\n" % item for item in sorted(self.props.items()))
        return self.props.get(args[0], "") + "\n"

    def cmd_setprop(self, args):
        if len(args) != 2:
            return "usage: setprop NAME VALUE\n"
        self.props[args[0]] = args[1]
        return ""

    def cmd_rm(self, args):
        for path in [a for a in args if not a.startswith("-")]:
            if self.files.pop(path, None) is None and "-f" not in args:
                return "rm: %s: No such file or directory\n" % path
        return ""

    def cmd_pm(self, args):
        sub, rest = (args[0], args[1:]) if args else ("", [])
        names = [a for a in rest if not a.startswith("-")]
        if sub == "install" and names:
            if names[0] not in self.files:
                return "Failure [INSTALL_FAILED_INVALID_URI]\n"
            name = names[0].rsplit("/", 1)[-1][:-4]
            self.packages[name] = True
            self.kept.discard(name)
            return "Success\n"
        if sub == "uninstall" and names:
            if self.packages.pop(names[0], None) is None:
                return "Failure [DELETE_FAILED_INTERNAL_ERROR]\n"
            if "-k" in rest:
                self.kept.add(names[0])
            return "Success\n"
        if sub == "list" and rest[:1] == ["packages"]:
            flags = rest[1:]
            shown = [p for p, on in self.packages.items() if ("-d" not in flags or not on) and ("-e" not in flags or on)]
            shown += self.kept if "-u" in flags else []
            return "".join("package:%s\n" % p for p in sorted(shown))
        if sub in ("enable", "disable", "disable-user") and names:
            if names[0] not in self.packages:
                return "Error: Unknown package: %s\n" % names[0]
            self.packages[names[0]] = sub == "enable"
            state = "enabled" if sub == "enable" else sub.replace("disable", "disabled")
            return "Package %s new state: %s\n" % (names[0], state)
        return "Unknown command: %s\n" % sub

    def cmd_ime(self, args):
        sub = args[0] if args else ""
        if sub == "list":
            return "".join(i + "\n" for i, on in sorted(self.imes.items()) if on or "-a" in args)
        if sub in ("enable", "set") and len(args) == 2:
            if args[1] not in self.imes:
                return "Unknown input method %s cannot be enabled for user #0\n" % args[1]
            if sub == "enable":
                self.imes[args[1]] = True
                return "Input method %s: now enabled for user #0\n" % args[1]
            if not self.imes[args[1]]:
                return "Input method %s is not enabled\n" % args[1]
            self.secure["default_input_method"] = args[1]
            return "Input method %s selected for user #0\n" % args[1]
        return "Unknown command: %s\n" % sub

    def cmd_settings(self, args):
        if args[:2] == ["get", "secure"] and len(args) == 3:
            return self.secure.get(args[2], "null") + "\n"
        return "usage: settings get secure KEY\n"


class Stream:
    """One adb stream: what is left to send, and what the service does with the host's writes."""

    def __init__(self, local, remote, service):
        self.local, self.remote, self.service = local, remote, service
        self.out, self.waiting, self.closing = [], False, False
        self.buffer, self.line = b"", b""


class Connection:
    def __init__(self, sock, watch):
        self.sock, self.watch = sock, watch
        self.streams, self.next_id = {}, 1

    def send(self, command, arg0, arg1, data=b""):
        code = struct.unpack("<I", command)[0]
        header = struct.pack("<6I", code, arg0, arg1, len(data), sum(data) & 0xFFFFFFFF, code ^ 0xFFFFFFFF)
        self.sock.sendall(header + data)

    def receive(self, size):
        data = b""
        while len(data) < size:
            chunk = self.sock.recv(size - len(data))
            if not chunk:
                raise ConnectionError
            data += chunk
        return data

    def serve(self):
        try:
            while True:
                command, arg0, arg1, length = struct.unpack("<4s3I", self.receive(16))
                self.receive(8)
                self.handle(command, arg0, arg1, self.receive(length))
        except (ConnectionError, OSError):
            log("connection closed")
        finally:
            self.sock.close()

    def handle(self, command, arg0, arg1, data):
        if command == b"CNXN":
            log("CNXN " + data.decode(errors="replace").rstrip("\0"))
            props = ";".join("%s=%s" % (k, self.watch.props[k]) for k in
                             ("ro.product.name", "ro.product.model", "ro.product.device"))
            self.send(b"CNXN", 0x01000001, MAX_DATA, ("device::%s;features=" % props).encode())
        elif command == b"OPEN":
            self.open(arg0, data.rstrip(b"\0").decode(errors="replace"))
        elif command == b"OKAY" and arg1 in self.streams:
            stream = self.streams[arg1]
            stream.remote, stream.waiting = arg0, False
            self.flush(stream)
        elif command == b"WRTE" and arg1 in self.streams:
            stream = self.streams[arg1]
            self.send(b"OKAY", stream.local, stream.remote)
            self.write(stream, data)
            self.flush(stream)
        elif command == b"CLSE" and arg1 in self.streams:
            del self.streams[arg1]
            self.send(b"CLSE", arg1, arg0)

    def open(self, remote, service):
        log("OPEN " + service)
        stream = Stream(self.next_id, remote, service)
        self.next_id += 1
        self.streams[stream.local] = stream
        self.send(b"OKAY", stream.local, remote)
        name, _, rest = service.partition(":")
        if name == "shell" and rest:
            output = self.watch.run(rest)
            self.queue(stream, output.encode(), close=True)
        elif name == "shell":
            self.queue(stream, PROMPT)
        elif name == "reboot":
            self.queue(stream, b"", close=True)
        elif name == "tcpip":
            self.queue(stream, b"restarting in TCP mode port: %s\n" % rest.encode(), close=True)
        elif name != "sync":
            self.queue(stream, b"", close=True)
        self.flush(stream)

    def queue(self, stream, data, close=False):
        for start in range(0, len(data), MAX_DATA):
            stream.out.append(data[start:start + MAX_DATA])
        stream.closing = stream.closing or close

    def flush(self, stream):
        if stream.waiting or stream.local not in self.streams:
            return
        if stream.out:
            self.send(b"WRTE", stream.local, stream.remote, stream.out.pop(0))
            stream.waiting = True
        elif stream.closing:
            del self.streams[stream.local]
            self.send(b"CLSE", stream.local, stream.remote)

    def write(self, stream, data):
        if stream.service == "shell:":
            self.interactive(stream, data)
        elif stream.service.startswith("sync:"):
            stream.buffer += data
            self.sync(stream)

    def interactive(self, stream, data):
        """The shell with no command: echoes what is typed and runs each line, until exit."""
        for byte in data.replace(b"\r\n", b"\n").replace(b"\r", b"\n"):
            char = bytes([byte])
            self.queue(stream, b"\r\n" if char == b"\n" else char)
            if char != b"\n":
                stream.line += char
                continue
            line, stream.line = stream.line.decode(errors="replace").strip(), b""
            log("shell> " + line)
            if line == "exit":
                self.queue(stream, b"", close=True)
                return
            output = self.watch.run(line)
            self.queue(stream, output.replace("\n", "\r\n").encode() + PROMPT)

    def sync(self, stream):
        """adb's file service: STAT, SEND with DATA chunks and DONE, QUIT."""
        while len(stream.buffer) >= 8:
            request, length = struct.unpack("<4sI", stream.buffer[:8])
            body_length = 0 if request in (b"DONE", b"QUIT") else length
            if len(stream.buffer) < 8 + body_length:
                return
            body, stream.buffer = stream.buffer[8:8 + body_length], stream.buffer[8 + body_length:]
            if request == b"STAT":
                path = body.decode(errors="replace")
                log("sync STAT " + path)
                with self.watch.lock:
                    known = path in self.watch.files or path in ("/data/local/tmp", "/data/local/tmp/")
                    size = len(self.watch.files.get(path, b""))
                    mode = (0o100644 if path in self.watch.files else 0o40771) if known else 0
                self.queue(stream, b"STAT" + struct.pack("<3I", mode, size, 0))
            elif request == b"SEND":
                stream.path, stream.data = body.decode(errors="replace").rsplit(",", 1)[0], b""
            elif request == b"DATA":
                stream.data += body
            elif request == b"DONE":
                log("sync SEND %s (%d bytes)" % (stream.path, len(stream.data)))
                with self.watch.lock:
                    self.watch.files[stream.path] = stream.data
                self.queue(stream, b"OKAY" + struct.pack("<I", 0))
            elif request == b"QUIT":
                log("sync QUIT")
                self.queue(stream, b"", close=True)
            else:
                self.queue(stream, b"FAIL" + struct.pack("<I", 19) + b"unknown sync request", close=True)


def log(line):
    print(line, flush=True)


def main():
    port = int(sys.argv[1])
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(("127.0.0.1", port))
    server.listen()
    log("watch listening on 127.0.0.1:%d" % port)
    watch = Watch()
    while True:
        sock, _ = server.accept()
        threading.Thread(target=Connection(sock, watch).serve, daemon=True).start()


if __name__ == "__main__":
    main()
