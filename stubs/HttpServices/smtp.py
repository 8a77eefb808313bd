# Stand-in for the mail account's SMTP server that Public.Class1.SendMail sends through (the server
# named in the sender account of the settings' email tab). It listens on 127.0.0.1, takes any login,
# and keeps each mail it is sent (sender, login, receivers, subject, body) in a JSON file. An HTTP
# GET on the same port (the client speaks first, where an SMTP client waits for the greeting) answers
# /sent?to=ADDRESS with the mails kept for that receiver. Usage: python3 smtp.py PORT STORE
import base64, email, email.policy, json, os, select, socketserver, sys, urllib.parse

port, store_file = int(sys.argv[1]), sys.argv[2]
mails = json.load(open(store_file, encoding='utf-8')) if os.path.exists(store_file) else []


def keep(mail):
    mails.append(mail)
    with open(store_file + '.tmp', 'w', encoding='utf-8') as f:
        json.dump(mails, f, ensure_ascii=False)
    os.replace(store_file + '.tmp', store_file)


class Session(socketserver.StreamRequestHandler):
    def reply(self, text):
        self.wfile.write((text + '\r\n').encode())

    def handle(self):
        if select.select([self.connection], [], [], 0.3)[0]:
            return self.answer(self.rfile.readline().decode('latin-1').split(' '))
        self.reply('220 stand-in SMTP ready')
        mail, login = None, ''
        while True:
            line = self.rfile.readline().decode('utf-8', 'replace').rstrip('\r\n')
            if not line:
                return
            cmd, _, arg = line.partition(' ')
            cmd = cmd.upper()
            if cmd == 'EHLO':
                self.reply('250-stand-in\r\n250-AUTH LOGIN PLAIN\r\n250 8BITMIME')
            elif cmd == 'HELO':
                self.reply('250 stand-in')
            elif cmd == 'AUTH' and arg.upper().startswith('PLAIN'):
                code = arg[6:] or (self.reply('334 ') or self.rfile.readline().strip().decode())
                login = base64.b64decode(code).split(b'\0')[1].decode()
                self.reply('235 accepted')
            elif cmd == 'AUTH':
                self.reply('334 VXNlcm5hbWU6')
                login = base64.b64decode(self.rfile.readline().strip()).decode()
                self.reply('334 UGFzc3dvcmQ6')
                self.rfile.readline()
                self.reply('235 accepted')
            elif cmd == 'MAIL':
                mail = {'from': arg.split(':', 1)[1].strip(' <>').split('>')[0], 'login': login, 'to': []}
                self.reply('250 ok')
            elif cmd == 'RCPT' and mail is not None:
                mail['to'].append(arg.split(':', 1)[1].strip(' <>').split('>')[0])
                self.reply('250 ok')
            elif cmd == 'DATA' and mail is not None:
                self.reply('354 end with .')
                data = b''
                for raw in self.rfile:
                    if raw.rstrip(b'\r\n') == b'.':
                        break
                    data += raw[1:] if raw.startswith(b'..') else raw
                message = email.message_from_bytes(data, policy=email.policy.default)
                body = message.get_body(('plain', 'html'))
                mail.update(subject=str(message['subject'] or ''), body=body.get_content().rstrip('\r\n') if body else '')
                keep(mail)
                mail = None
                self.reply('250 kept')
            elif cmd == 'QUIT':
                return self.reply('221 bye')
            elif cmd in ('RSET', 'NOOP'):
                mail = None if cmd == 'RSET' else mail
                self.reply('250 ok')
            else:
                self.reply('502 not understood')

    def answer(self, request):
        url = urllib.parse.urlparse(request[1] if len(request) > 1 else '/')
        to = urllib.parse.parse_qs(url.query).get('to', [None])[0]
        found = [m for m in mails if to is None or to in m['to']] if url.path == '/sent' else None
        body = json.dumps({'mails': found}, ensure_ascii=False).encode()
        status = '200 OK' if found is not None else '404 Not Found'
        self.wfile.write(('HTTP/1.1 ' + status + '\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: '
                          + str(len(body)) + '\r\nConnection: close\r\n\r\n').encode() + body)


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', port), Session).serve_forever()
