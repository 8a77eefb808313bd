# Stand-in for the outside HTTP services the program calls: the SMS gateway (the account kept in
# settingSMS for the company chosen: SMS.ir's apiKeySMSIR, secretKeySMSIR, lineNoSMSIR, or
# FarazSMS.COM's farazApiKey and lineNoFaraz, with no secret key) and the tax office's API
# (Public.Tax.TaxCollectorHelper: GET_SERVER_INFORMATION, GET_TOKEN, normal-enqueue,
# INQUIRY_BY_REFERENCE_NUMBER) and the Telegram Bot API (sendMessage, sendPhoto). It listens on 127.0.0.1, keeps what it is sent in a JSON file
# and answers from it. Started by stubs/HttpServices/server; usage: python3 server.py PORT STOREFILE
import email.parser, json, os, random, secrets, sys, threading, time, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

port, store_file = int(sys.argv[1]), sys.argv[2]
lock = threading.Lock()
store = json.load(open(store_file, encoding='utf-8')) if os.path.exists(store_file) else {}
for k in ('smsAccounts', 'smsTokens', 'sms', 'taxTokens', 'taxPackets', 'telegram'):
    store.setdefault(k, [] if k in ('sms', 'telegram') else {})


def save():
    tmp = store_file + '.tmp'
    with open(tmp, 'w', encoding='utf-8') as f:
        json.dump(store, f, ensure_ascii=False)
    os.replace(tmp, store_file)


def prime(bits):
    while True:
        n = random.getrandbits(bits) | (1 << bits - 1) | 1
        if all(n % p for p in (3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37)) and all(
                miller(n, random.randrange(2, n - 1)) for _ in range(40)):
            return n


def miller(n, a):
    d, r = n - 1, 0
    while d % 2 == 0:
        d, r = d // 2, r + 1
    x = pow(a, d, n)
    if x in (1, n - 1):
        return True
    for _ in range(r - 1):
        x = pow(x, 2, n)
        if x == n - 1:
            return True
    return False


def der(tag, body):
    n = len(body)
    size = bytes([n]) if n < 128 else bytes([0x80 | ((n.bit_length() + 7) // 8)]) + n.to_bytes((n.bit_length() + 7) // 8, 'big')
    return bytes([tag]) + size + body


def der_int(v):
    return der(2, v.to_bytes(v.bit_length() // 8 + 1, 'big'))


def server_key():
    # The office's RSA key that the program encrypts invoices with: made once, kept in the store
    # (base64 X.509 SubjectPublicKeyInfo, as EncryptData reads it).
    if 'taxKey' not in store:
        import base64
        p, q, e = prime(1024), prime(1024), 65537
        while (p - 1) * (q - 1) % e == 0 or (p * q).bit_length() != 2048:
            p = prime(1024)
        rsa = der(0x30, der_int(p * q) + der_int(e))
        spki = der(0x30, der(0x30, bytes.fromhex('06092a864886f70d0101010500')) + der(3, b'\0' + rsa))
        store['taxKey'] = {'id': str(uuid.uuid4()), 'key': base64.b64encode(spki).decode()}
        save()
    return store['taxKey']


def sms(path, query, body, headers):
    if path == '/sms/token':
        # The first use of an API key registers its secret; later requests must give the same one.
        api, secret = body.get('apiKey') or '', body.get('secretKey') or ''
        if not api or store['smsAccounts'].setdefault(api, secret) != secret:
            return 401, {'error': 'wrong API key or secret key'}
        token = secrets.token_hex(16)
        store['smsTokens'][token] = api
        return 200, {'token': token}
    if path == '/sms/send':
        api = store['smsTokens'].get(headers.get('token') or '')
        if api is None:
            return 401, {'error': 'no valid token'}
        if not body.get('mobiles') or not body.get('text'):
            return 400, {'error': 'mobiles and text are needed'}
        ids = []
        for mobile in body['mobiles']:
            ids.append(len(store['sms']) + 1)
            store['sms'].append({'id': ids[-1], 'apiKey': api, 'lineNumber': body.get('lineNumber', ''),
                                 'mobile': mobile, 'text': body['text'], 'time': time.strftime('%Y-%m-%dT%H:%M:%S')})
        return 200, {'ids': ids}
    if path == '/sms/sent':
        found = [m for m in store['sms'] if all(str(m[k]) == v[0] for k, v in query.items() if k in ('id', 'mobile', 'lineNumber'))]
        return 200, {'messages': found}
    return None


def telegram(path, query, fields):
    # /bot<token>/<method> (the Bot API's own paths): a bot sends a text or a picture (with its
    # caption) to a chat; /telegram/sent lists what was sent.
    if path == '/telegram/sent':
        return 200, {'messages': [m for m in store['telegram'] if all(str(m.get(k)) == v[0] for k, v in query.items())]}
    parts = path.split('/')
    if len(parts) != 3 or parts[2] not in ('sendMessage', 'sendPhoto'):
        return None
    token, chat = parts[1][3:], str(fields.get('chat_id') or '')
    if ':' not in token:
        return 401, {'ok': False, 'error_code': 401, 'description': 'Unauthorized'}
    if not chat:
        return 400, {'ok': False, 'error_code': 400, 'description': 'Bad Request: chat not found'}
    message = {'message_id': len(store['telegram']) + 1, 'date': int(time.time()),
               'chat': {'id': uuid.uuid5(uuid.NAMESPACE_OID, chat).int % 10 ** 9, 'type': 'private', 'username': chat.lstrip('@')}}
    kept = {'id': message['message_id'], 'bot': token.split(':')[0], 'chat': chat}
    if parts[2] == 'sendMessage':
        message['text'] = kept['text'] = fields.get('text') or ''
    else:
        message['caption'] = kept['caption'] = fields.get('caption') or ''
        message['photo'] = [{'file_id': str(message['message_id']), 'file_unique_id': str(message['message_id']), 'width': 1, 'height': 1}]
        kept['photoBytes'] = fields.get('photoBytes', 0)
    store['telegram'].append(kept)
    return 200, {'ok': True, 'result': message}


def form_fields(content_type, raw):
    # The fields of a multipart/form-data body; a file field counts its bytes as photoBytes.
    msg = email.parser.BytesParser().parsebytes(b'Content-Type: ' + content_type.encode() + b'\r\n\r\n' + raw)
    fields = {}
    for part in msg.get_payload() if msg.is_multipart() else []:
        data = part.get_payload(decode=True) or b''
        if part.get_filename():
            fields['photoBytes'] = len(data)
        else:
            fields[part.get_param('name', header='content-disposition')] = data.decode('utf-8')
    return fields


def fail(detail):
    return 200, {'errors': [{'detail': detail}]}


def tax(path, body, headers):
    # Paths are <base>/sync/<packetType> and <base>/async/normal-enqueue, under any base.
    name = path.rstrip('/').rsplit('/', 1)[-1]
    if name not in ('GET_SERVER_INFORMATION', 'GET_TOKEN', 'normal-enqueue', 'INQUIRY_BY_REFERENCE_NUMBER'):
        return None
    packet = body.get('packet') or {}
    data = packet.get('data') if isinstance(packet.get('data'), dict) else {}
    if name == 'GET_SERVER_INFORMATION':
        k = server_key()
        return 200, {'result': {'data': {'serverTime': int(time.time() * 1000), 'publicKeys': [
            {'algorithm': 'RSA', 'id': k['id'], 'key': k['key'], 'purpose': 1}]}}}
    if name == 'GET_TOKEN':
        if not data.get('username'):
            return fail('username is needed')
        token = secrets.token_hex(24)
        store['taxTokens'][token] = {'fiscalId': data['username'], 'expires': time.time() + 6 * 3600}
        return 200, {'result': {'data': {'token': token, 'expiresIn': 6 * 3600 * 1000}}}
    auth = (headers.get('Authorization') or '').replace('Bearer ', '', 1)
    who = store['taxTokens'].get(auth)
    if who is None or who['expires'] < time.time():
        return fail('no valid token')
    if name == 'normal-enqueue':
        # The invoice itself stays as sent (encrypted); it is kept, not checked, so its status
        # stays IN_PROGRESS.
        answer = []
        for p in body.get('packets') or []:
            ref = str(uuid.uuid4())
            store['taxPackets'][ref] = {'referenceNumber': ref, 'uid': p.get('uid'), 'packetType': p.get('packetType'),
                                        'fiscalId': p.get('fiscalId') or who['fiscalId'], 'time': time.time(),
                                        'status': 'IN_PROGRESS', 'data': None, 'sent': p}
            answer.append({'uid': p.get('uid'), 'referenceNumber': ref, 'errorCode': None, 'errorDetail': None})
        return 200, {'result': answer}
    if name == 'INQUIRY_BY_REFERENCE_NUMBER':
        refs = data.get('referenceNumber') or []
        found = [dict((k, v) for k, v in p.items() if k != 'sent') for p in store['taxPackets'].values()
                 if p['fiscalId'] == who['fiscalId'] and p['referenceNumber'] in refs]
        return 200, {'result': {'data': found}}
    return None


class Handler(BaseHTTPRequestHandler):
    def answer(self):
        url = urlparse(self.path)
        raw = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        try:
            if (self.headers.get('Content-Type') or '').startswith('multipart/form-data'):
                body = form_fields(self.headers.get('Content-Type'), raw)
            else:
                body = json.loads(raw.decode('utf-8-sig')) if raw else {}
        except ValueError:
            body = {}
        with lock:
            if url.path.startswith('/sms/'):
                reply = sms(url.path, parse_qs(url.query), body, self.headers)
            elif url.path.startswith('/telegram/') or url.path.startswith('/bot'):
                reply = telegram(url.path, parse_qs(url.query), body)
            else:
                reply = tax(url.path, body, self.headers)
            if reply and self.command == 'POST':
                save()
        code, obj = reply or (404, {'error': 'no such endpoint: ' + url.path})
        out = json.dumps(obj, ensure_ascii=False).encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(out)))
        self.end_headers()
        self.wfile.write(out)

    do_GET = do_POST = answer

    def log_message(self, *args):
        pass


ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
