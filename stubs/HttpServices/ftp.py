# Stand-in for the web shop's FTP server (the product pictures and site files that
# DalriRia/WordPress/Web settings send with Public.Class1's FTP calls). It listens on 127.0.0.1 and
# keeps every file it is sent under a folder of its own, answering downloads, sizes, deletes and
# folder creation from it; any user name and password are taken. Usage: python3 ftp.py PORT ROOT
import os, socket, socketserver, sys, threading

port, root = int(sys.argv[1]), os.path.abspath(sys.argv[2])
os.makedirs(root, exist_ok=True)


class Session(socketserver.StreamRequestHandler):
    def reply(self, text):
        self.wfile.write((text + '\r\n').encode('utf-8'))

    def local(self, arg):
        path = arg if arg.startswith('/') else self.cwd.rstrip('/') + '/' + arg
        parts = []
        for p in path.split('/'):
            if p == '..':
                parts = parts[:-1]
            elif p not in ('', '.'):
                parts.append(p)
        return '/' + '/'.join(parts), os.path.join(root, *parts)

    def data(self):
        conn, _ = self.pasv.accept()
        self.pasv.close()
        self.pasv = None
        return conn

    def handle(self):
        self.cwd, self.pasv = '/', None
        self.reply('220 stand-in FTP ready')
        for line in self.rfile:
            line = line.decode('utf-8', 'replace').rstrip('\r\n')
            cmd, _, arg = line.partition(' ')
            cmd = cmd.upper()
            if cmd == 'USER':
                self.reply('331 password please')
            elif cmd == 'PASS':
                self.reply('230 logged in')
            elif cmd in ('SYST',):
                self.reply('215 UNIX Type: L8')
            elif cmd in ('TYPE', 'MODE', 'STRU', 'OPTS', 'NOOP'):
                self.reply('200 ok')
            elif cmd in ('PWD', 'XPWD'):
                self.reply('257 "%s" is the current directory' % self.cwd)
            elif cmd in ('CWD', 'CDUP'):
                virt, real = self.local(arg if cmd == 'CWD' else '..')
                if os.path.isdir(real):
                    self.cwd = virt
                    self.reply('250 ok')
                else:
                    self.reply('550 no such directory')
            elif cmd == 'PASV':
                self.pasv = socket.socket()
                self.pasv.bind(('127.0.0.1', 0))
                self.pasv.listen(1)
                p = self.pasv.getsockname()[1]
                self.reply('227 Entering Passive Mode (127,0,0,1,%d,%d)' % (p // 256, p % 256))
            elif cmd == 'EPSV':
                self.pasv = socket.socket()
                self.pasv.bind(('127.0.0.1', 0))
                self.pasv.listen(1)
                self.reply('229 Entering Extended Passive Mode (|||%d|)' % self.pasv.getsockname()[1])
            elif cmd == 'STOR':
                _, real = self.local(arg)
                if not os.path.isdir(os.path.dirname(real)):
                    self.reply('553 no such directory')
                    continue
                self.reply('150 sending')
                with self.data() as conn, open(real, 'wb') as f:
                    while True:
                        chunk = conn.recv(65536)
                        if not chunk:
                            break
                        f.write(chunk)
                self.reply('226 Transfer complete.')
            elif cmd == 'RETR':
                _, real = self.local(arg)
                if not os.path.isfile(real):
                    self.reply('550 no such file')
                    continue
                self.reply('150 sending')
                with self.data() as conn, open(real, 'rb') as f:
                    conn.sendall(f.read())
                self.reply('226 sent')
            elif cmd in ('NLST', 'LIST'):
                _, real = self.local(arg if arg and not arg.startswith('-') else '.')
                self.reply('150 listing')
                with self.data() as conn:
                    names = sorted(os.listdir(real)) if os.path.isdir(real) else []
                    conn.sendall(''.join(n + '\r\n' for n in names).encode('utf-8'))
                self.reply('226 done')
            elif cmd == 'SIZE':
                _, real = self.local(arg)
                if os.path.isfile(real):
                    self.reply('213 %d' % os.path.getsize(real))
                else:
                    self.reply('550 no such file')
            elif cmd == 'DELE':
                _, real = self.local(arg)
                if os.path.isfile(real):
                    os.remove(real)
                    self.reply('250 deleted')
                else:
                    self.reply('550 no such file')
            elif cmd in ('MKD', 'XMKD'):
                virt, real = self.local(arg)
                if os.path.exists(real):
                    self.reply('550 exists')
                else:
                    os.makedirs(real)
                    self.reply('257 "%s" created' % virt)
            elif cmd == 'QUIT':
                self.reply('221 bye')
                return
            else:
                self.reply('502 not implemented')


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


Server(('127.0.0.1', port), Session).serve_forever()
